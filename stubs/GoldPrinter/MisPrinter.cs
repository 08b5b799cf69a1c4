// Stand-in for GoldPrinter's MisPrinter, not the real library: a print preview of a title and a
// table's rows (a DataTable or DataView), one line per row.
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace GoldPrinter
{
    public class MisPrinter
    {
        public string Title { get; set; }
        public object DataSource { get; set; }

        public void Preview()
        {
            DataView view = DataSource is DataTable ? ((DataTable)DataSource).DefaultView : DataSource as DataView;
            using (PrintDocument document = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericSansSerif, 9))
            using (Font titleFont = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold))
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document })
            {
                document.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    e.Graphics.DrawString(Title, titleFont, Brushes.Black, e.MarginBounds.Left, y);
                    y += titleFont.GetHeight(e.Graphics) * 2;
                    if (view == null) return;
                    e.Graphics.DrawString(string.Join("    ", view.Table.Columns.Cast<DataColumn>().Select(c => c.Caption)), font, Brushes.Black, e.MarginBounds.Left, y);
                    foreach (DataRowView row in view)
                    {
                        y += font.GetHeight(e.Graphics);
                        e.Graphics.DrawString(string.Join("    ", row.Row.ItemArray.Select(Convert.ToString)), font, Brushes.Black, e.MarginBounds.Left, y);
                    }
                };
                dialog.ShowDialog();
            }
        }
    }
}
