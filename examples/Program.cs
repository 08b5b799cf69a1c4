/*
 * Main reads the row of table dictuser whose cloginname equals the appSetting LoginName, using the
 * connection string named ClassCS, and stores it as Tables[0] of csPublic.pdsUser before any form
 * is built. It then runs MainForm, which docks the library's map, style bar, chart and tree into
 * one window and adds two menu entries. The form fills its controls only in Load: it sets up the
 * map, links the style bar to the map's control, binds the company list, charts summed sales per
 * brand and builds the tree.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using ClassBasic;
using ClassBasic.uc;
using Npgsql;

namespace Example
{
    /// <summary>
    /// The host's part: the logged-in user, one form with the library's map, toolbar, chart and tree,
    /// and menu entries for the password dialog and the grid export.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            DataTable user = new DataTable("dictuser");
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter("select * from dictuser where cloginname=@name", ConfigurationManager.ConnectionStrings["ClassCS"].ConnectionString))
            {
                // The login name is passed as a parameter, not joined into the SQL text. If no row
                // matches, the table is still added but stays empty.
                da.SelectCommand.Parameters.AddWithValue("name", ConfigurationManager.AppSettings["LoginName"]);
                da.Fill(user);
            }
            // pdsUser is static, so this one DataSet is what every library class sees as the
            // logged-in user. It has to be set before Application.Run builds MainForm.
            ClassCS.csPublic.pdsUser = new DataSet();
            ClassCS.csPublic.pdsUser.Tables.Add(user);
            Application.Run(new MainForm());
        }
    }

    class MainForm : Form
    {
        readonly UCCmMap map = new UCCmMap { Dock = DockStyle.Fill };
        readonly UCduAddMap styleBar = new UCduAddMap { Dock = DockStyle.Left };
        readonly UCCmChar chart = new UCCmChar { Dock = DockStyle.Top, Height = 300 };
        readonly UCSmokeTree tree = new UCSmokeTree { Dock = DockStyle.Fill };

        public MainForm()
        {
            Text = "ClassBasic 示例";
            ClientSize = new System.Drawing.Size(1200, 760);
            Panel right = new Panel { Dock = DockStyle.Right, Width = 360 };
            // WinForms docks the last-added control first. The chart (Top, 300 high) therefore
            // takes the top of the panel, and the tree, added first, fills what is left.
            right.Controls.Add(tree);
            right.Controls.Add(chart);
            MenuStrip menu = new MenuStrip();
            menu.Items.Add("修改密码", null, (s, e) => new frmPassWordChang().ShowDialog(this));
            menu.Items.Add("导出表格", null, (s, e) => new csBasic().exportToFile(0, map.gVResult));
            // The same rule applies here. The menu is added last, so it is docked first across the
            // top. The right panel and the style bar come next, and the map, added first, fills
            // the rest.
            Controls.Add(map);
            Controls.Add(styleBar);
            Controls.Add(right);
            Controls.Add(menu);
            MainMenuStrip = menu;
            Load += MainForm_Load;
        }

        void MainForm_Load(object sender, EventArgs e)
        {
            map.Name = "客户列表";
            map.initUcCmMapInfo(0, true);
            styleBar.DTB1.MapControl = map.mapControl1;
            // cLayerTable is static, so this value is shared by every UCCmMap, not just this one.
            UCCmMap.cLayerTable = "标注";
            map.gCResult.DataSource = new csBasic().getCompany().Tables["DictCompany"];

            // The query gives one row per brand name, in name order, with nqty summed over all
            // matching rows. The aliases item_name and nqty are the column names passed to
            // showChar below, so they must stay in step with it.
            DataTable sales = new ClassCS.csOperation().GetDt("sales", "select b.item_name, sum(a.nqty) as nqty from sum_com_smo_tra a, dictsmokebrand b where a.item_id=b.item_id group by b.item_name order by b.item_name");
            chart.showChar(1, 0, 0, sales, "item_name", new[] { "nqty" }, null, null);

            tree.pyn = 202611;
            tree.pflag = 1;
            tree.initTree();
        }
    }
}
