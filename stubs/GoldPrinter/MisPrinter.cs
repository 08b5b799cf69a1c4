// Stand-in for GoldPrinter's MisPrinter, not the real library: a print preview, with no printer
// needed, of a title and a table's rows (a DataTable or DataView), one line per row.
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using Stubs;

namespace GoldPrinter
{
    public class MisPrinter
    {
        public string Title { get; set; }
        public object DataSource { get; set; }

        public void Preview()
        {
            DataView view = DataSources.ViewOf(DataSource);
            int next = 0;
            using (PreviewDocument document = new PreviewDocument())
            using (Font font = new Font(FontFamily.GenericSansSerif, 9))
            using (Font titleFont = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold))
            {
                // The title and the captions head each page; the rows go on while the page has room.
                document.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, line = font.GetHeight(e.Graphics);
                    e.Graphics.DrawString(Title, titleFont, Brushes.Black, e.MarginBounds.Left, y);
                    y += titleFont.GetHeight(e.Graphics) * 2;
                    if (view == null) return;
                    e.Graphics.DrawString(string.Join("    ", view.Table.Columns.Cast<DataColumn>().Select(c => c.Caption)), font, Brushes.Black, e.MarginBounds.Left, y);
                    for (y += line; next < view.Count && y + line <= e.MarginBounds.Bottom; next++, y += line)
                        e.Graphics.DrawString(string.Join("    ", view[next].Row.ItemArray.Select(Convert.ToString)), font, Brushes.Black, e.MarginBounds.Left, y);
                    e.HasMorePages = next < view.Count;
                };
                document.ShowPreview();
            }
        }
    }
}
