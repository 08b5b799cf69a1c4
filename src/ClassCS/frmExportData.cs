/*
 * A modal dialog that asks for an export type and a file. Browse opens a save dialog filtered to
 * the type chosen. Submit copies the chosen index and path into the public fields and closes;
 * cancel closes and leaves them at 0 and "". Both buttons close through Close, so ShowDialog
 * returns Cancel either way, and callers must read _tPath instead.
 */
using System;
using System.Windows.Forms;

namespace ClassCS
{
    /// <summary>
    /// 导出数据: the user picks the export type and the file. After ShowDialog, _tIndex is the type
    /// (0 Excel, 1 text, 2 HTML) and _tPath the file, "" when the dialog was closed without one.
    /// </summary>
    public class frmExportData : Form
    {
        public int _tIndex = 0;
        public string _tPath = "";
        private ComboBox cmbType;
        private TextBox textPath;
        private Button bnt_browse;
        private Button bnt_submit;
        private Button bnt_cance;

        public frmExportData()
        {
            this.InitializeComponent();
        }

        private void bnt_browse_Click(object sender, EventArgs e)
        {
            // The order here must match the combo items "Excel", "文本", "HTML". The combo is a
            // DropDownList that starts at index 0, so SelectedIndex is always a valid index.
            string[] filters = { "Excel 文件|*.xls", "文本文件|*.txt", "网页|*.html" };
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = filters[this.cmbType.SelectedIndex];
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.textPath.Text = dlg.FileName;
                }
            }
        }

        private void bnt_submit_Click(object sender, EventArgs e)
        {
            this._tIndex = this.cmbType.SelectedIndex;
            // The path is not checked here, so an empty box gives _tPath "".
            this._tPath = this.textPath.Text;
            base.Close();
        }

        private void bnt_cance_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.cmbType = new ComboBox();
            this.textPath = new TextBox();
            this.bnt_browse = new Button();
            this.bnt_submit = new Button();
            this.bnt_cance = new Button();
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.Items.AddRange(new object[] { "Excel", "文本", "HTML" });
            this.cmbType.SelectedIndex = 0;
            this.cmbType.Location = new System.Drawing.Point(12, 12);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(100, 20);
            this.textPath.Location = new System.Drawing.Point(12, 42);
            this.textPath.Name = "textPath";
            this.textPath.Size = new System.Drawing.Size(200, 21);
            this.bnt_browse.Location = new System.Drawing.Point(218, 41);
            this.bnt_browse.Name = "bnt_browse";
            this.bnt_browse.Size = new System.Drawing.Size(50, 23);
            this.bnt_browse.Text = "浏览";
            this.bnt_browse.Click += new EventHandler(this.bnt_browse_Click);
            this.bnt_submit.Location = new System.Drawing.Point(60, 76);
            this.bnt_submit.Name = "bnt_submit";
            this.bnt_submit.Text = "导出";
            this.bnt_submit.Click += new EventHandler(this.bnt_submit_Click);
            this.bnt_cance.Location = new System.Drawing.Point(150, 76);
            this.bnt_cance.Name = "bnt_cance";
            this.bnt_cance.Text = "放弃";
            this.bnt_cance.Click += new EventHandler(this.bnt_cance_Click);
            this.ClientSize = new System.Drawing.Size(280, 112);
            this.Controls.AddRange(new Control[] { this.cmbType, this.textPath, this.bnt_browse, this.bnt_submit, this.bnt_cance });
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportData";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "导出数据";
        }
    }
}
