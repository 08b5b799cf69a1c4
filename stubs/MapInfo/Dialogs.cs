// Stand-in for MapInfo MapXtreme's style dialogs, not the real ones: small modal forms where the
// user picks a colour; on OK the dialog's style carries it.
using System.Drawing;
using System.Windows.Forms;
using MapInfo.Styles;

namespace MapInfo.Windows.Dialogs
{
    public class StyleDlg : Form
    {
        readonly ComboBox colors = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };

        /// <summary>
        /// Only a colour is offered here; MapXtreme's style dialogs also let the user set symbols,
        /// widths, patterns and fonts.
        /// </summary>
        protected StyleDlg(string title)
        {
            Text = title;
            ClientSize = new Size(220, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            colors.Items.AddRange(new object[] { "Black", "Red", "Green", "Blue", "Yellow", "Magenta" });
            colors.SelectedIndex = 0;
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(30, 45) };
            Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(120, 45) };
            Controls.AddRange(new Control[] { colors, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        protected Color Color { get { return Color.FromName((string)colors.SelectedItem); } }
    }

    public class SymbolStyleDlg : StyleDlg
    {
        public SymbolStyleDlg() : base("符号样式") { }
        public BasePointStyle SymbolStyle { get { return new SimpleVectorPointStyle { Color = Color }; } }
    }

    public class LineStyleDlg : StyleDlg
    {
        public LineStyleDlg() : base("线样式") { }
        public BaseLineStyle LineStyle { get { return new SimpleLineStyle(new LineWidth(2, LineWidthUnit.Pixel), 2, Color); } }
    }

    public class AreaStyleDlg : StyleDlg
    {
        public AreaStyleDlg() : base("区域样式") { }
        public AreaStyle AreaStyle { get { return new AreaStyle(new SimpleLineStyle(new LineWidth(1, LineWidthUnit.Pixel), 2, Color), new SimpleInterior(2, Color, Color, false)); } }
    }

    public class TextStyleDlg : StyleDlg
    {
        public TextStyleDlg() : base("文本样式") { }
    }
}
