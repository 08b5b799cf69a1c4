/*
 * Tests three UI parts against the test database: the password dialog frmPassWordChang, the chart
 * control UCCmChar and the tree control UCSmokeTree. PasswordTests first loads a dictuser row into
 * csPublic.pdsUser; the dialog shows that login, and the test checks the messages and the stored
 * password after each attempt. ChartTests reads the four charts cC1 to cC4 and the tab control
 * xTC1 after each showChar call. TreeTests flattens the tree into one string, with each node's
 * children sorted inside brackets, so a whole tree compares in one assertion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClassBasic.uc;
using ClassCS;
using DevExpress.XtraCharts;
using DevExpress.XtraTab;
using Xunit;

namespace ClassBasic.Tests
{
    public class PasswordTests
    {
        static void LogIn(string name)
        {
            csPublic.pdsUser = new DataSet();
            // pdsUser gets a single table, holding the dictuser rows with that login name. The
            // dialog is expected to show that name, "user1".
            csPublic.pdsUser.Tables.Add(new csOperation().GetDt("dictuser", "select * from dictuser where cloginname='" + name + "'"));
        }

        /// <summary>Opens the dialog, types the three passwords and submits; returns the messages and the fields left.</summary>
        static List<string> Change(string oldPassword, string newPassword, string again, out string[] fields)
        {
            // C# does not allow a lambda to assign an out parameter, so the fields are caught in
            // this local and copied to fields afterwards.
            string[] left = null;
            var seen = Ui.Run(() => new frmPassWordChang().ShowDialog(), f =>
            {
                Assert.Equal("user1", Ui.Find<TextBox>(f, "textname").Text);
                Ui.Find<TextBox>(f, "textoldpassword").Text = oldPassword;
                Ui.Find<TextBox>(f, "textnewpasseord").Text = newPassword;
                Ui.Find<TextBox>(f, "textpassword").Text = again;
                Ui.Find<Button>(f, "bnt_submit").PerformClick();
                left = new[] { "textoldpassword", "textnewpasseord", "textpassword" }.Select(n => Ui.Find<TextBox>(f, n).Text).ToArray();
            });
            fields = left;
            return seen;
        }

        [Fact]
        public void Password_change_refuses_a_wrong_old_password_and_differing_new_ones_then_stores_the_new_one()
        {
            LogIn("user1");
            string[] fields;
            // A wrong old password gives its own message and clears all three boxes. The quote in
            // "a'b" is later checked to be stored as typed.
            Assert.Equal(new[] { "frmPassWordChang", "对不起，您输入的原密码不正确，请重新输入..." }, Change("wrong", "a'b", "a'b", out fields));
            Assert.All(fields, t => Assert.Equal("", t));
            Assert.Equal(new[] { "frmPassWordChang", "对不起，新密码输入不一致，请核查..." }, Change("111111", "a'b", "ab", out fields));
            Assert.All(fields, t => Assert.Equal("", t));
            // After both refusals the stored password is still the old one.
            Assert.Equal("111111", new csOperation().GetDt("u", "select cpassword from dictuser where nouser=2").Rows[0][0]);

            Assert.Equal(new[] { "frmPassWordChang", "密码修改成功..." }, Change("111111", "a'b", "a'b", out fields));
            Assert.Equal("a'b", new csOperation().GetDt("u", "select cpassword from dictuser where nouser=2").Rows[0][0]);
            // User 1's password stays as it was, so only the logged-in user's row is changed.
            Assert.Equal("123456", new csOperation().GetDt("u", "select cpassword from dictuser where nouser=1").Rows[0][0]);
        }
    }

    public class ChartTests
    {
        static ChartControl[] Charts(UCCmChar uc)
        {
            return new[] { "cC1", "cC2", "cC3", "cC4" }.Select(n => Ui.Field<ChartControl>(uc, n)).ToArray();
        }

        /// <summary>
        /// Rows run 1 to n, named p1 to pn, with qty ten times the row number. The caller chooses
        /// the first column's caption: "ROWNUM" gets the chart cut to ten rows and "rank" does not,
        /// as the asserts below show.
        /// </summary>
        static DataTable Ranked(int rows, string firstCaption)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(firstCaption, typeof(int));
            dt.Columns.Add("name");
            dt.Columns.Add("qty", typeof(double));
            for (int i = 1; i <= rows; i++) dt.Rows.Add(i, "p" + i, i * 10);
            return dt;
        }

        [Fact]
        public void A_table_is_charted_on_all_four_charts_cut_to_ten_ranked_rows_and_cleared_again()
        {
            UCCmChar uc = new UCCmChar();
            DataTable ranked = Ranked(12, "ROWNUM");
            // Per the asserts, the points land in series 1 here and in series 0 in the second
            // call, matching the third argument. The selected tab page matches the second argument
            // here (2) and in the other test (3).
            uc.showChar(1, 2, 1, ranked, "name", new[] { "qty" }, null, null);
            foreach (ChartControl c in Charts(uc))
            {
                Assert.Equal(Enumerable.Range(1, 10).Select(i => "p" + i), c.Series[1].Points.Select(p => p.Argument));
                // The tenth row's qty is 10 × 10 = 100, so the cut keeps the first ten rows.
                Assert.Equal(100, c.Series[1].Points.Last().Values[0]);
                Assert.Empty(c.Series[0].Points);
            }
            // The caller's table still shows all 12 rows in its default view, so the cut does not
            // filter the table given.
            Assert.Equal(12, ranked.DefaultView.Count);
            Assert.Equal(2, Ui.Field<XtraTabControl>(uc, "xTC1").SelectedTabPageIndex);

            uc.showChar(1, 0, 0, Ranked(12, "rank"), "name", new[] { "qty" }, null, null);
            // With the "rank" caption nothing is cut, so all 12 rows become points.
            Assert.Equal(12, Charts(uc)[3].Series[0].Points.Count);

            uc.clearChar();
            // clearChar empties both series on every chart.
            Assert.All(Charts(uc), c => Assert.Empty(c.Series[0].Points.Concat(c.Series[1].Points)));
        }

        [Fact]
        public void A_row_gives_one_point_per_field_with_an_empty_field_as_zero()
        {
            UCCmChar uc = new UCCmChar();
            DataTable dt = new DataTable();
            dt.Columns.Add("一月", typeof(double));
            dt.Columns.Add("二月", typeof(double));
            dt.Rows.Add(35.5, DBNull.Value);
            uc.showChar(0, 3, 0, null, null, null, dt.Rows[0], new[] { "一月", "二月" });
            foreach (ChartControl c in Charts(uc))
            {
                Assert.Equal(new object[] { "一月", "二月" }, c.Series[0].Points.Select(p => p.Argument));
                // The field names become the arguments, and the empty (DBNull) field is charted as
                // 0.
                Assert.Equal(new[] { 35.5, 0 }, c.Series[0].Points.Select(p => p.Values[0]));
            }
            // Four charts with two points each make 8 distinct points, so no point object is
            // shared between charts.
            Assert.Equal(8, Charts(uc).SelectMany(c => c.Series[0].Points).Distinct().Count());
            Assert.Equal(3, Ui.Field<XtraTabControl>(uc, "xTC1").SelectedTabPageIndex);
        }
    }

    public class TreeTests
    {
        /// <summary>
        /// Per the asserts, pflag sets the depth: 1 reaches products, 2 stops at groups and 3 at
        /// factories. The kind filters products, and "K2" leaves a single one.
        /// </summary>
        static string Tree(int pflag, string kind, int month = 202611)
        {
            UCSmokeTree uc = new UCSmokeTree { pyn = month, pflag = pflag, pitemkindid = kind };
            uc.initTree();
            Func<TreeNode, string> text = null;
            // The lambda calls itself, so it has to be declared null before it is assigned.
            // Children are sorted by text so that the order of insertion does not matter; the
            // top-level nodes are not sorted.
            text = n => n.Text + (n.Nodes.Count == 0 ? "" : "(" + string.Join(",", n.Nodes.Cast<TreeNode>().Select(text).OrderBy(s => s)) + ")");
            return string.Join(";", uc.tVSmoke.Nodes.Cast<TreeNode>().Select(text));
        }

        [Fact]
        public void The_tree_holds_the_months_factories_groups_and_products()
        {
            Assert.Equal("烟草工业企业(昆明卷烟厂(云烟(云烟(紫),云烟(软珍品))),玉溪卷烟厂(玉溪(玉溪(软))),红河卷烟厂(红河(红河(硬),红河(软甲))))", Tree(1, ""));
            Assert.Equal("烟草工业企业(昆明卷烟厂(云烟),玉溪卷烟厂(玉溪),红河卷烟厂(红河))", Tree(2, ""));
            Assert.Equal("烟草工业企业(昆明卷烟厂,玉溪卷烟厂,红河卷烟厂)", Tree(3, ""));
            Assert.Equal("烟草工业企业(昆明卷烟厂(云烟(云烟(软珍品))))", Tree(1, "K2"));
        }

        [Fact]
        public void A_factory_whose_group_name_ends_the_previous_factory_still_gets_that_group()
        {
            csOperation op = new csOperation();
            // Two factories under kind K9 each get a group called 精品, so the second factory's
            // group name is the same as the first's.
            op.RunSql("insert into dictsmokebrand values ('9001','A1','甲精品','G91','精品','F91','甲厂','K9'), ('9002','B1','乙精品','G92','精品','F92','乙厂','K9')");
            op.RunSql("insert into sum_com_smo_tra values (91, 209901, '9001', 1), (92, 209901, '9002', 1)");
            // Both trade rows carry month 209901, and the expected tree for that month holds only
            // these two factories, so the month filters the trade data.
            Assert.Equal("烟草工业企业(乙厂(精品(乙精品)),甲厂(精品(甲精品)))", Tree(1, "", 209901));
        }
    }
}
