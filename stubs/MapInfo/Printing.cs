// Stand-in for MapInfo MapXtreme's map printing, not the real engine: a PrintDocument that paints
// the map into the page's margins, with the stand-ins' page settings and print preview, which need
// no printer.
using System.Drawing.Printing;
using MapInfo.Mapping;
using Stubs;

namespace MapInfo.Printing
{
    public class MapPrinting
    {
        readonly PreviewDocument document = new PreviewDocument();

        public MapPrinting()
        {
            PrintDocument = document;
            PrintDocument.PrintPage += (s, e) => MapRenderer.Draw(Map, e.Graphics, e.MarginBounds);
        }

        public Map Map { get; set; }
        public PrintDocument PrintDocument { get; private set; }
        public bool ShowDialog { get; set; }

        public void PageSettingsDialog() { document.ShowPageSettings(); }
        public void PrintPreview() { document.ShowPreview(); }
    }
}
