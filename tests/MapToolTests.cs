/*
 * Exercises UCduAddMap's drawing toolbar and the other UCCmMap commands: style dialogs, adding
 * features to a marked table, printing, full screen and the panel toggles. The tests set static
 * fields such as tcs, _iFlag, _iPrinx, _cLayerTable, cLayerTable and iMax, which outlive a single
 * control, and some are reset in finally blocks or at the end of a body. Map-based facts reuse
 * MapTests.WithMap and MapTests.Item, and answer callbacks act on the dialogs that open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassBasic.uc;
using MapInfo.Data;
using MapInfo.Engine;
using MapInfo.Geometry;
using MapInfo.Mapping;
using MapInfo.Styles;
using MapInfo.Windows.Controls;
using Xunit;

namespace ClassBasic.Tests
{
    public class MapToolTests
    {
        /// <summary>
        /// Rows of a catalog table sorted by MI_PRINX, so index 0 is the row with the lowest key.
        /// </summary>
        static DataRow[] Rows(string table) { return Session.Current.Catalog.GetTable(table).Rows.Select("", "MI_PRINX"); }

        /// <summary>Picks the colour in a style dialog and presses OK.</summary>
        static void Pick(Form dialog, string color)
        {
            // Single throws unless the dialog has exactly one combo box.
            dialog.Controls.OfType<ComboBox>().Single().SelectedItem = color;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        [Fact]
        public void Style_buttons_set_the_style_chosen_on_OK_and_write_it_to_the_edited_feature()
        {
            // A temporary table with two point features serves as the edit target for the style
            // write, and it is closed in finally.
            Table table = Session.Current.Catalog.CreateTable(TableInfoFactory.CreateTemp("样式测试"), new TableSessionInfo());
            table.InsertFeature(new Feature(new MapInfo.Geometry.Point(null, new DPoint(1, 1)), null));
            table.InsertFeature(new Feature(new MapInfo.Geometry.Point(null, new DPoint(2, 2)), null));
            List<CompositeStyle> styles = new List<CompositeStyle>();
            try
            {
                var seen = Ui.Run(() =>
                {
                    UCduAddMap bar = new UCduAddMap();
                    // tcs is cleared first, so the captured styles come only from these presses.
                    UCduAddMap.tcs = null;
                    // Without _iFlag, the point and line presses must leave the same
                    // CompositeStyle object, holding the red symbol picked in the symbol dialog.
                    Ui.Press(bar.DTB1, "toolPoint");
                    styles.Add(UCduAddMap.tcs);
                    Ui.Press(bar.DTB1, "toolLine");
                    styles.Add(UCduAddMap.tcs);
                    // With _iFlag = 1, _iPrinx = 2 and _cLayerTable naming the temp table, the
                    // blue area style must also land in MI_Style of the second row by MI_PRINX.
                    // The last press targets the first row, whose line dialog gets no pick from
                    // answer, and that row must stay DBNull.
                    UCduAddMap._iFlag = 1;
                    UCduAddMap._iPrinx = 2;
                    UCduAddMap._cLayerTable = "样式测试";
                    Ui.Press(bar.DTB1, "toolPoly");
                    styles.Add(UCduAddMap.tcs);
                    UCduAddMap._iPrinx = 1;
                    Ui.Press(bar.DTB1, "toolLine");
                }, f =>
                {
                    if (f is MapInfo.Windows.Dialogs.SymbolStyleDlg) Pick(f, "Red");
                    if (f is MapInfo.Windows.Dialogs.AreaStyleDlg) Pick(f, "Blue");
                });
                // The list must name the four dialogs in press order.
                Assert.Equal(new[] { "SymbolStyleDlg", "LineStyleDlg", "AreaStyleDlg", "LineStyleDlg" }, seen);
                Assert.Equal(Color.Red, styles[0].SymbolStyle.Color);
                Assert.Same(styles[0], styles[1]);
                Assert.Equal(Color.Blue, ((SimpleLineStyle)styles[2].AreaStyle.Border).Color);
                Assert.Same(styles[2], Rows("样式测试")[1]["MI_Style"]);
                Assert.Equal(DBNull.Value, Rows("样式测试")[0]["MI_Style"]);
            }
            finally
            {
                // Only _iFlag is reset here, and the temp table is closed whether or not the
                // assertions pass.
                UCduAddMap._iFlag = 0;
                table.Close();
            }
        }

        [Fact]
        public void Features_added_with_the_map_tools_get_the_pending_style_in_the_marked_table()
        {
            try
            {
                MapTests.WithMap(0, map =>
                {
                    MapControl c = map.mapControl1;
                    UCduAddMap bar = new UCduAddMap();
                    // The bar is bound to the WithMap control so its tools act on that map.
                    bar.DTB1.MapControl = c;
                    // UCCmMap.cLayerTable names the table that receives new features; 标注 is among
                    // the layers loaded with flag 0.
                    UCCmMap.cLayerTable = "标注";
                    int before = Rows("标注").Length;
                    CompositeStyle point = new CompositeStyle(new SimpleVectorPointStyle { Color = Color.Green });
                    UCduAddMap.tcs = point;
                    // One click with 添加点 must add one point row. The row carries the pending tcs
                    // object itself, and UCCmMap.iPrinx must equal its MI_PRINX.
                    Ui.Press(bar.DTB1, "添加点");
                    Ui.Click(c, 200, 150);
                    DataRow added = Rows("标注").Last();
                    Assert.Equal(before + 1, Rows("标注").Length);
                    Assert.IsType<MapInfo.Geometry.Point>(added["GEOLOC"]);
                    Assert.Same(point, added["MI_Style"]);
                    Assert.Equal((int)added["MI_PRINX"], UCCmMap.iPrinx);

                    CompositeStyle line = new CompositeStyle(new SimpleLineStyle());
                    UCduAddMap.tcs = line;
                    // Two clicks and a double click must give a three-point geometry.
                    Ui.Press(bar.DTB1, "添加折线");
                    Ui.Click(c, 100, 100);
                    Ui.Click(c, 150, 120);
                    Ui.DoubleClick(c, 200, 100);
                    added = Rows("标注").Last();
                    Assert.Equal(3, ((FeatureGeometry)added["GEOLOC"]).Points.Length);
                    Assert.Same(line, added["MI_Style"]);

                    CompositeStyle area = new CompositeStyle(new AreaStyle(new SimpleLineStyle(), new SimpleInterior()));
                    UCduAddMap.tcs = area;
                    Ui.Press(bar.DTB1, "添加多边形");
                    Ui.Click(c, 100, 100);
                    Ui.Click(c, 200, 100);
                    Ui.DoubleClick(c, 200, 200);
                    added = Rows("标注").Last();
                    Assert.IsType<Polygon>(added["GEOLOC"]);
                    Assert.Same(area, added["MI_Style"]);

                    // With cLayerTable empty, 添加直线 still adds a two-click MultiCurve to 标注, but
                    // its MI_Style is DBNull.
                    UCCmMap.cLayerTable = "";
                    Ui.Press(bar.DTB1, "添加直线");
                    Ui.Click(c, 100, 100);
                    Ui.Click(c, 300, 300);
                    Assert.IsType<MultiCurve>(Rows("标注").Last()["GEOLOC"]);
                    Assert.Equal(DBNull.Value, Rows("标注").Last()["MI_Style"]);
                });
            }
            finally
            {
                // Clears the static table name even when an assertion fails.
                UCCmMap.cLayerTable = "";
            }
        }

        [Fact]
        public void Printing_previews_the_map_then_the_result_grid_when_it_has_rows()
        {
            List<int> centre = new List<int>();
            // The callback samples the centre pixel of the first PictureBox image on each opened
            // form. Exactly one form supplies an image, and its centre must be red.
            Assert.Equal(new[] { "PageSettingsForm", "PrintPreviewForm" }, MapTests.WithMap(0, map => MapTests.Item(map, "打印").PerformClick(), f =>
            {
                Bitmap page = (Bitmap)f.Controls.OfType<PictureBox>().FirstOrDefault()?.Image;
                if (page != null) centre.Add(page.GetPixel(page.Width / 2, page.Height / 2).ToArgb());
            }));
            Assert.Equal(new[] { Color.Red.ToArgb() }, centre);
            var seen = MapTests.WithMap(0, map =>
            {
                // Filling gCResult from csBasic.getCompany must add a second PrintPreviewForm
                // after the map preview.
                map.gCResult.DataSource = new csBasic().getCompany().Tables["DictCompany"];
                MapTests.Item(map, "打印").PerformClick();
            });
            Assert.Equal(new[] { "PageSettingsForm", "PrintPreviewForm", "PrintPreviewForm" }, seen);
        }

        [Fact]
        public void Full_screen_shows_a_copy_of_the_map_without_toolbars_and_Esc_the_exit_item_or_closing_the_window_ends_it()
        {
            // The same full-screen checks run for three ways of leaving it.
            foreach (string way in new[] { "Esc", "退出全屏", "close" })
            {
                string[] layers = null, shown = null;
                bool[] state = null;
                Map copy = null, original = null;
                var seen = MapTests.WithMap(0, map =>
                {
                    original = map.mapControl1.Map;
                    layers = original.Layers.Select(l => l.Name).ToArray();
                    MapTests.Item(map, "全屏").PerformClick();
                }, f =>
                {
                    UCCmMap inner = f.Controls.OfType<UCCmMap>().Single();
                    copy = inner.mapControl1.Map;
                    shown = copy.Layers.Select(l => l.Name).ToArray();
                    // Recorded before leaving: the inner control's toolbars, mTB1 and pEye hidden,
                    // tSBMax disabled and iMax at 1. The entry added afterwards records that the
                    // window closed or hid.
                    state = new[] { inner.toolStrip1.Visible, inner.toolStrip2.Visible, inner.mTB1.Visible, inner.pEye.Visible, inner.tSBMax.Enabled, UCCmMap.iMax == 1 };
                    if (way == "Esc") Ui.Raise(f, "OnKeyPress", new KeyPressEventArgs('\u001B'));
                    else if (way == "退出全屏") inner.TSMExit.PerformClick();
                    else f.Close();
                    state = state.Concat(new[] { f.IsDisposed || !f.Visible }).ToArray();
                });
                Assert.Equal(new[] { "frmMapMax" }, seen);
                // The full-screen form must show a different Map with the same layer names in
                // order, and iMax must be back to 0 afterwards.
                Assert.NotSame(original, copy);
                Assert.Equal(layers, shown);
                Assert.Equal(new[] { false, false, false, false, false, true, true }, state);
                Assert.Equal(0, UCCmMap.iMax);
            }
        }

        [Fact]
        public void Panel_buttons_open_and_close_the_grid_the_eagle_eye_and_the_toolbars()
        {
            MapTests.WithMap(0, map =>
            {
                // pC2 is read by field name. Opening the grid puts the splitter 150 above that
                // height, and closing it puts the splitter within 20 of the bottom.
                int height = Ui.Field<Control>(map, "pC2").Height;
                MapTests.Item(map, "显隐表格").PerformClick();
                Assert.Equal(height - 150, map.sC1.SplitterDistance);
                MapTests.Item(map, "显隐表格").PerformClick();
                Assert.True(map.sC1.SplitterDistance >= height - 20);

                Assert.True(map.pEye.Visible);
                MapTests.Item(map, "显/隐鹰眼").PerformClick();
                Assert.False(map.pEye.Visible);
                // The context-menu entry 显/隐鹰眼 toggles the same panel back on.
                map.mapControl1.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "显/隐鹰眼").PerformClick();
                Assert.True(map.pEye.Visible);

                MapTests.Item(map, "显/隐工具栏").PerformClick();
                Assert.False(map.toolStrip1.Visible || map.toolStrip2.Visible || map.mTB1.Visible);
                MapTests.Item(map, "显/隐工具栏").PerformClick();
                Assert.True(map.toolStrip1.Visible && map.toolStrip2.Visible && map.mTB1.Visible);

                ContextMenuStrip menu = map.mapControl1.ContextMenuStrip;
                // Opening the context menu enables TSMExit only when iMax is 1. iMax is set back
                // to 0 so later facts start outside full screen.
                UCCmMap.iMax = 0;
                Ui.Raise(menu, "OnOpened", EventArgs.Empty);
                Assert.False(map.TSMExit.Enabled);
                UCCmMap.iMax = 1;
                Ui.Raise(menu, "OnOpened", EventArgs.Empty);
                Assert.True(map.TSMExit.Enabled);
                UCCmMap.iMax = 0;
            });
        }
    }
}
