/*
 * Checks csBasic's data loading, photo update and grid export against the test database. Each test
 * calls csBasic methods and asserts table names and their order, keys, row counts or row order.
 * Stored values are read back through csOperation.GetDt queries. One test renames the 线路 table so
 * that a query fails, and renames it back in a finally block. Export fills a three-row grid, works
 * the export dialog that appears and returns the target path. The export test then opens that file
 * as an XLS workbook, as tab-separated text or as HTML.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassCS;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace ClassBasic.Tests
{
    public class DataTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so no test shares this csBasic
        /// with another.
        /// </summary>
        readonly csBasic basic = new csBasic();

        [Fact]
        public void FunctionInfo_reads_the_nine_named_tables_with_their_keys()
        {
            // Assert.Equal compares the sequences position by position, so the DataSet must hold
            // these nine tables in exactly this order, not just hold them.
            string[] names = { "dictFunctionGroup", "relateRole_FunctionGroupDetail", "dictFunction", "dictRole", "relateRole_FunctionGroup", "dictUser", "relateUser_UserRole", "DictSysPara", "relateRole_RoleSysPara" };
            DataSet pds = basic.getFunctionInfo();
            Assert.Equal(names, pds.Tables.Cast<DataTable>().Select(t => t.TableName));
            // Rows.Find needs a primary key and throws without one, so this key on nouser is what
            // lets the next line look up user 1.
            Assert.Equal("nouser", pds.Tables["dictUser"].PrimaryKey.Single().ColumnName);
            Assert.Equal("admin", pds.Tables["dictUser"].Rows.Find(1)["cloginname"]);
            Assert.Equal(7, pds.Tables["DictSysPara"].Rows.Count);

            DataSet temp = basic.getFunctionInfoTemp(Ui.ConnStr);
            Assert.Equal(names, temp.Tables.Cast<DataTable>().Select(t => t.TableName));
            // Only the database name in the connection string changes; ThrowsAny passes on any
            // exception type, including derived ones.
            Assert.ThrowsAny<Exception>(() => basic.getFunctionInfoTemp(Ui.ConnStr.Replace("classbasic_test", "no_such_db")));
        }

        [Fact]
        public void Customer_data_comes_in_its_tables_ordered_by_parent_and_order()
        {
            Assert.Equal(new[] { "DictCompany", "GisOtherStyle", "DictDept", "DICTCOMPANYPARENT" }, basic.getCompany().Tables.Cast<DataTable>().Select(t => t.TableName));
            Assert.Equal(new[] { "DictAttrib", "DictBasic", "GisOtherStyle" }, basic.getClientAttrib().Tables.Cast<DataTable>().Select(t => t.TableName));
            foreach (DataSet pds in new[] { basic.getCompanyItem(), basic.getCompanyItemTemp(Ui.ConnStr) })
            {
                Assert.Equal(new[] { "DictCompany", "DictDept", "DICTCOMPANYPARENT" }, pds.Tables.Cast<DataTable>().Select(t => t.TableName));
                // Both loaders must return companies in this order, 2, 1, 5, 3, 4, 6, which is not
                // key order; per the test's name, it comes from the parent and order columns.
                Assert.Equal(new[] { 2, 1, 5, 3, 4, 6 }, pds.Tables["DictCompany"].Rows.Cast<DataRow>().Select(r => (int)r["nocompany"]));
            }
        }

        [Fact]
        public void Single_tables_load_and_a_failing_query_shows_its_message_and_gives_an_empty_table()
        {
            Assert.Equal("线路", basic.getRoute().TableName);
            Assert.Equal(2, basic.getRoute().Rows.Count);
            Assert.Equal("cartrade", basic.getCarTradeDate().TableName);
            Assert.Equal(2, basic.getCarTradeDate().Rows.Count);
            Assert.Equal(2, basic.getRelateroleCarRoute().Rows.Count);
            DataTable groups = basic.getGpsCarGroupCount();
            // The count comes back as a long: Assert.Equal compares the boxed values here, and a
            // boxed int 2 would not equal 2L.
            Assert.Equal(2L, groups.Select("nocargroup=1")[0]["icarcount"]);

            // The rename makes getRoute's query fail. The finally block renames the table back
            // even when an assertion fails, so later reads of 线路 still work.
            new csOperation().RunSql("alter table 线路 rename to 线路_old");
            try
            {
                DataTable pdt = null;
                var seen = Ui.Run(() => pdt = basic.getRoute());
                // Exactly one message is expected; getRoute must still return a table, empty
                // rather than null, instead of throwing.
                Assert.StartsWith("查询失败getRoute...", seen.Single());
                Assert.Equal(0, pdt.Rows.Count);
            }
            finally
            {
                new csOperation().RunSql("alter table 线路_old rename to 线路");
            }
        }

        [Fact]
        public void UpdatePhoto_stores_the_bytes_in_the_row_of_its_kind()
        {
            // The array holds a 0 and a 255, so the comparison also checks that the stored bytes
            // come back whole and are not cut at the zero.
            byte[] photo = { 1, 2, 3, 0, 255 };
            // The asserts below show the third argument choosing the table: 2 writes
            // dictdriver.bphoto, 3 writes dictcar.bcarphoto and 1 writes dictcompanyparent.bphoto.
            // The first argument picks the row's key.
            basic.updatePhoto(1, photo, 2);
            basic.updatePhoto(2, new byte[] { 9 }, 3);
            basic.updatePhoto(3, new byte[] { 7, 7 }, 1);
            csOperation op = new csOperation();
            Assert.Equal(photo, op.GetDt("d", "select bphoto from dictdriver where nodriver=2").Rows[0][0]);
            // Driver 1 keeps DBNull, showing that a write touches only the row whose key was
            // given.
            Assert.Equal(DBNull.Value, op.GetDt("d", "select bphoto from dictdriver where nodriver=1").Rows[0][0]);
            Assert.Equal(new byte[] { 9 }, op.GetDt("c", "select bcarphoto from dictcar where nocar=3").Rows[0][0]);
            Assert.Equal(new byte[] { 7, 7 }, op.GetDt("p", "select bphoto from dictcompanyparent where noparent=1").Rows[0][0]);
        }

        /// <summary>
        /// The Guid makes each call's path new, so one export never finds an earlier file. The path
        /// is returned whether or not anything was written there.
        /// </summary>
        static string Export(int type, bool withPath)
        {
            string path = Path.Combine(Path.GetTempPath(), "classbasic-export-" + type + Guid.NewGuid().ToString("N"));
            var seen = Ui.Run(() =>
            {
                GridControl grid = new GridControl();
                GridView view = new GridView { GridControl = grid };
                grid.MainView = view;
                DataTable dt = new DataTable();
                dt.Columns.Add("名称");
                dt.Columns.Add("数量", typeof(int));
                dt.Rows.Add("红河", 120);
                dt.Rows.Add("云烟<紫>", 300);
                // A null quantity and a name with < and > let the export test check empty cells
                // and HTML escaping.
                dt.Rows.Add("新开门店", null);
                grid.DataSource = dt;
                new csBasic().exportToFile(type, view);
            }, f =>
            {
                Assert.IsType<frmExportData>(f);
                // The combo index is set to the same type that was given to exportToFile. The
                // export test reads type 0 as XLS, 1 as tab-separated text and 2 as HTML.
                Ui.Find<ComboBox>(f, "cmbType").SelectedIndex = type;
                // Without a path nothing is typed and submit is not clicked, so only the form's
                // own name is expected in the messages.
                if (!withPath) return;
                Ui.Find<TextBox>(f, "textPath").Text = path;
                Ui.Find<Button>(f, "bnt_submit").PerformClick();
            });
            Assert.Equal(withPath ? new[] { "frmExportData", "导出完成！" } : new[] { "frmExportData" }, seen);
            return path;
        }

        [Fact]
        public void ExportToFile_writes_the_grid_as_the_type_chosen_and_nothing_without_a_path()
        {
            string xls = Export(0, true);
            using (FileStream file = File.OpenRead(xls))
            {
                var sheet = new HSSFWorkbook(file).GetSheetAt(0);
                Assert.Equal("数量", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("云烟<紫>", sheet.GetRow(2).GetCell(0).StringCellValue);
                Assert.Equal(300, sheet.GetRow(2).GetCell(1).NumericCellValue);
                // The null quantity leaves no cell at all in that row, rather than an empty one.
                Assert.Null(sheet.GetRow(3).GetCell(1));
            }
            // The text file has its header line first. Fields are split by tabs, and the null
            // quantity becomes nothing after the last tab.
            Assert.Equal(new[] { "名称\t数量", "红河\t120", "云烟<紫>\t300", "新开门店\t" }, File.ReadAllLines(Export(1, true)));
            string html = File.ReadAllText(Export(2, true));
            Assert.Contains("<th>名称</th><th>数量</th>", html);
            Assert.Contains("<td>云烟&lt;紫&gt;</td><td>300</td>", html);
            // With no path given, nothing may be written at the returned path.
            Assert.False(File.Exists(Export(1, false)));
        }
    }
}
