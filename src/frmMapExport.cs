/*
 * A dialog that exports the Map passed to its constructor as an image. Browse builds a save filter
 * from the format chosen. Submit refuses an empty path, then turns the combo text into a MapInfo
 * ExportFormat, writes the file, reports completion and closes.
 */
using System;
namespace ClassBasic
{
    using MapInfo.Mapping;
    using System.Windows.Forms;

    /// <summary>
    /// 地图导出: writes the current map to an image file of the format picked.
    /// </summary>
    public class frmMapExport : Form
    {
        private Map map;
        private ComboBox cmbFormat;
        private TextBox textPath;
        private Button bnt_browse;
        private Button bnt_submit;

        public frmMapExport(Map pmap)
        {
            this.map = pmap;
            this.InitializeComponent();
        }

        private void bnt_browse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                // For example, "JPEG" gives the filter "JPEG|*.jpeg".
                dlg.Filter = this.cmbFormat.Text + "|*." + this.cmbFormat.Text.ToLower();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.textPath.Text = dlg.FileName;
                }
            }
        }

        private void bnt_submit_Click(object sender, EventArgs e)
        {
            if (this.textPath.Text == "")
            {
                MessageBox.Show("请选择导出的文件...");
                return;
            }
            MapExport exp = new MapExport(this.map);
            // The parse ignores case, so "PNG" matches a member named Png. Each combo item must
            // name an ExportFormat member, or Enum.Parse throws before anything is written.
            exp.Format = (ExportFormat)Enum.Parse(typeof(ExportFormat), this.cmbFormat.Text, true);
            exp.Export(this.textPath.Text);
            MessageBox.Show("导出完成！");
            base.Close();
        }

        private void InitializeComponent()
        {
            this.cmbFormat = new ComboBox();
            this.textPath = new TextBox();
            this.bnt_browse = new Button();
            this.bnt_submit = new Button();
            this.cmbFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFormat.Items.AddRange(new object[] { "PNG", "JPEG", "BMP", "GIF", "TIFF" });
            this.cmbFormat.SelectedIndex = 0;
            this.cmbFormat.Location = new System.Drawing.Point(12, 12);
            this.cmbFormat.Name = "cmbFormat";
            this.textPath.Location = new System.Drawing.Point(12, 42);
            this.textPath.Name = "textPath";
            this.textPath.Size = new System.Drawing.Size(200, 21);
            this.bnt_browse.Location = new System.Drawing.Point(218, 41);
            this.bnt_browse.Name = "bnt_browse";
            this.bnt_browse.Size = new System.Drawing.Size(50, 23);
            this.bnt_browse.Text = "浏览";
            this.bnt_browse.Click += new EventHandler(this.bnt_browse_Click);
            this.bnt_submit.Location = new System.Drawing.Point(100, 76);
            this.bnt_submit.Name = "bnt_submit";
            this.bnt_submit.Text = "导出";
            this.bnt_submit.Click += new EventHandler(this.bnt_submit_Click);
            this.ClientSize = new System.Drawing.Size(280, 112);
            this.Controls.AddRange(new Control[] { this.cmbFormat, this.textPath, this.bnt_browse, this.bnt_submit });
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMapExport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "地图导出";
        }
    }
}
