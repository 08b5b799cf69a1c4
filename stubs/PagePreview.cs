// Part of the stand-ins for MapXtreme's map printing and GoldPrinter: page settings and a print
// preview that need no printer. Each page of the document is painted into an A4-sized image
// (100 pixels an inch) and shown in a window.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Stubs
{
    internal class PreviewDocument : PrintDocument
    {
        internal bool Landscape;

        /// <summary>
        /// Margins are a fixed 100 pixels (one inch), and PageSettings is null rather than taken
        /// from a printer as PrintDocument.Print does. Rendering stops after 100 pages even if
        /// HasMorePages stays true.
        /// </summary>
        internal List<Bitmap> RenderPages()
        {
            List<Bitmap> pages = new List<Bitmap>();
            Size size = Landscape ? new Size(1169, 827) : new Size(827, 1169);
            System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(System.Drawing.Point.Empty, size);
            PrintPageEventArgs e;
            do
            {
                Bitmap page = new Bitmap(size.Width, size.Height);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    e = new PrintPageEventArgs(g, System.Drawing.Rectangle.Inflate(bounds, -100, -100), bounds, null);
                    OnPrintPage(e);
                }
                pages.Add(page);
            } while (e.HasMorePages && pages.Count < 100);
            return pages;
        }

        internal void ShowPreview()
        {
            using (PrintPreviewForm form = new PrintPreviewForm(RenderPages())) form.ShowDialog();
        }

        /// <summary>Asks for the page's orientation.</summary>
        internal void ShowPageSettings()
        {
            using (Form form = new PageSettingsForm())
            {
                CheckBox landscape = new CheckBox { Text = "横向", Checked = Landscape, Location = new System.Drawing.Point(20, 15) };
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(20, 45) };
                form.Controls.AddRange(new Control[] { landscape, ok });
                form.AcceptButton = ok;
                if (form.ShowDialog() == DialogResult.OK) Landscape = landscape.Checked;
            }
        }
    }

    internal class PageSettingsForm : Form
    {
        internal PageSettingsForm()
        {
            Text = "页面设置";
            ClientSize = new Size(200, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }

    internal class PrintPreviewForm : Form
    {
        internal PrintPreviewForm(List<Bitmap> pages)
        {
            Text = "打印预览";
            ClientSize = new Size(620, 820);
            AutoScroll = true;
            StartPosition = FormStartPosition.CenterScreen;
            for (int i = 0; i < pages.Count; i++)
                Controls.Add(new PictureBox { Image = pages[i], SizeMode = PictureBoxSizeMode.Zoom, Bounds = new System.Drawing.Rectangle(10, 10 + i * 810, 580, 800) });
        }
    }
}
