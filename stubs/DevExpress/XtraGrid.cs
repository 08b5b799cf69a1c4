// Stand-in for DevExpress XtraGrid, XtraEditors and Utils, not the real library: a grid control
// that shows its DataSource (DataTable or DataView) in a DataGridView, a grid view that counts and
// exports its rows (Excel .xls through NPOI, tab-separated text, HTML), a plain panel, a wait
// window, and the repository, lookup and card view types that only hold what the designer sets.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None }
}

namespace DevExpress.Utils
{
    public enum FormatType { None }
    public enum HorzAlignment { Default }

    public class AppearanceOptions { public bool UseBackColor { get; set; } }
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    /// <summary>A small window that shows its caption while it lives; Dispose closes it.</summary>
    public class WaitDialogForm : Form
    {
        public WaitDialogForm(string caption)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 50);
            ShowInTaskbar = false;
            Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Show();
            Application.DoEvents();
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    using DevExpress.Data;
    using DevExpress.Utils;

    public enum ButtonPredefines { Combo }
    public enum ShowDropDown { Never }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; private set; }
    }

    public class LookUpColumnInfo
    {
        /// <summary>
        /// This stub keeps only the field name and caption and ignores width, format, visibility,
        /// alignment and sort order, which LookUpColumnInfo in DevExpress holds and uses.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
        {
            FieldName = fieldName; Caption = caption;
        }
        public string FieldName { get; private set; }
        public string Caption { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;

    public class RepositoryItem : ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
        public ShowDropDown ShowDropDown { get; set; }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class EmbeddedNavigator { public string Name { get; set; } }

    /// <summary>Shows its DataSource in rows and columns.</summary>
    public class GridControl : DataGridView
    {
        /// <summary>
        /// This stub is itself a DataGridView that shows DataSource directly whatever MainView
        /// holds, and it is always read-only. In XtraGrid the MainView (grid or card view) shows
        /// the data, and its OptionsBehavior.Editable decides whether cells can be edited.
        /// </summary>
        public GridControl()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
        }

        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public BaseView MainView { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    using DevExpress.Utils;

    public enum ScrollVisibility { Auto }

    public class OptionsBehavior { public bool Editable { get; set; } = true; }

    public class BaseView : ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public OptionsBehavior OptionsBehavior { get; } = new OptionsBehavior();
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The grid's data as a view of its rows: a DataTable's default view, a DataView, or none.</summary>
        internal DataView Data
        {
            get { return Stubs.DataSources.ViewOf(GridControl == null ? null : GridControl.DataSource); }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.Utils;
    using NPOI.HSSF.UserModel;
    using NPOI.SS.UserModel;

    public class GridAppearances { public AppearanceObject Row { get; } = new AppearanceObject(); }
    public class OptionsCustomization { public bool AllowFilter { get; set; } }
    public class OptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } }
    public class OptionsView
    {
        public bool ColumnAutoWidth { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; }
    }

    public class GridView : BaseView
    {
        public GridAppearances Appearance { get; } = new GridAppearances();
        public OptionsCustomization OptionsCustomization { get; } = new OptionsCustomization();
        public OptionsSelection OptionsSelection { get; } = new OptionsSelection();
        public OptionsView OptionsView { get; } = new OptionsView();

        public int RowCount { get { return Data == null ? 0 : Data.Count; } }

        /// <summary>
        /// The three exports here write every column of the bound table under its
        /// DataColumn.Caption, with raw values. XtraGrid instead exports the view's visible
        /// columns, in view order, with the view's captions and display formatting.
        /// </summary>
        DataColumn[] Columns { get { return Data == null ? new DataColumn[0] : Data.Table.Columns.Cast<DataColumn>().ToArray(); } }
        IEnumerable<DataRowView> Rows { get { return Data == null ? Enumerable.Empty<DataRowView>() : Data.Cast<DataRowView>(); } }

        /// <summary>An Excel 97-2003 workbook: a header row of captions, then one row per grid row.</summary>
        public void ExportToExcelOld(string path)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            DataColumn[] columns = Columns;
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Length; c++) header.CreateCell(c).SetCellValue(columns[c].Caption);
            int r = 1;
            foreach (DataRowView row in Rows)
            {
                IRow line = sheet.CreateRow(r++);
                for (int c = 0; c < columns.Length; c++)
                {
                    object v = row[c];
                    if (v is DBNull) continue;
                    if (v is IConvertible && !(v is string) && !(v is DateTime) && !(v is bool)) line.CreateCell(c).SetCellValue(Convert.ToDouble(v));
                    else line.CreateCell(c).SetCellValue(Convert.ToString(v));
                }
            }
            using (FileStream file = File.Create(path)) book.Write(file);
        }

        /// <summary>Tab-separated text: captions, then one line per row.</summary>
        public void ExportToText(string path)
        {
            List<string> lines = new List<string> { string.Join("\t", Columns.Select(c => c.Caption)) };
            lines.AddRange(Rows.Select(r => string.Join("\t", r.Row.ItemArray.Select(Convert.ToString))));
            File.WriteAllLines(path, lines);
        }

        /// <summary>An HTML page holding one table: a header row of captions, then the rows.</summary>
        public void ExportToHtml(string path)
        {
            Func<string, string, string> cell = (tag, text) => "<" + tag + ">" + System.Security.SecurityElement.Escape(text) + "</" + tag + ">";
            List<string> lines = new List<string> { "<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">" };
            lines.Add("<tr>" + string.Concat(Columns.Select(c => cell("th", c.Caption))) + "</tr>");
            lines.AddRange(Rows.Select(r => "<tr>" + string.Concat(r.Row.ItemArray.Select(v => cell("td", Convert.ToString(v)))) + "</tr>"));
            lines.Add("</table></body></html>");
            File.WriteAllLines(path, lines);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    using DevExpress.Utils;

    public class CardAppearances { public AppearanceObject Card { get; } = new AppearanceObject(); }

    public class CardView : BaseView
    {
        public CardAppearances Appearance { get; } = new CardAppearances();
        public int FocusedCardTopFieldIndex { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
    }
}
