// Stand-in for MapInfo MapXtreme's map printing, not the real engine: a PrintDocument that paints
// the map into the page's margins, with the page setup and print preview dialogs of Windows Forms.
using System.Drawing.Printing;
using System.Windows.Forms;
using MapInfo.Mapping;

namespace MapInfo.Printing
{
    public class MapPrinting
    {
        public MapPrinting()
        {
            PrintDocument = new PrintDocument();
            PrintDocument.PrintPage += (s, e) => MapRenderer.Draw(Map, e.Graphics, e.MarginBounds);
        }

        public Map Map { get; set; }
        public PrintDocument PrintDocument { get; private set; }
        public bool ShowDialog { get; set; }

        public void PageSettingsDialog()
        {
            using (PageSetupDialog dialog = new PageSetupDialog { Document = PrintDocument }) dialog.ShowDialog();
        }

        public void PrintPreview()
        {
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = PrintDocument }) dialog.ShowDialog();
        }
    }
}
