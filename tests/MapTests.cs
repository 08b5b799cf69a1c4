/*
 * Drives a UCCmMap end to end through xUnit facts. WithMap builds a 900×600 form holding the
 * control, calls initUcCmMapInfo with a flag and runs a test body inside Ui.Run, and the facts
 * check the list it returns. Item finds a toolbar or context-menu entry by its text, and At turns
 * a client pixel into map coordinates through the current display transform. Expected values are
 * therefore computed from the same view the click will use. The facts cover loading, the view
 * tools, view history, the eagle eye, measuring, layer toggles and image export. They share the
 * static Session.Current catalog, so tables such as 辐射线 are looked up there by name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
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
    public class MapTests
    {
        /// <summary>Shows a UCCmMap in a form, loads it as the example does and runs body on it.</summary>
        internal static List<string> WithMap(int pflag, Action<UCCmMap> body, Action<Form> answer = null, Map pmap = null, bool radiate = true)
        {
            // The form, the control and body all run inside the delegate given to Ui.Run, with
            // answer passed alongside it. Whatever list Ui.Run returns goes back to the fact
            // unchanged.
            return Ui.Run(() =>
            {
                // using disposes the host form, and the map control inside it, once body returns
                // or throws, so each call starts from a fresh control.
                using (Form host = new Form { ClientSize = new Size(900, 600) })
                {
                    // pmap is set before the control is added and loaded; the flag-2 fact relies
                    // on this to see its own Map instance still in place after initUcCmMapInfo.
                    UCCmMap map = new UCCmMap { Dock = DockStyle.Fill, pmap = pmap };
                    host.Controls.Add(map);
                    // The form is shown before initUcCmMapInfo runs, so loading happens on a
                    // visible, docked control.
                    host.Show();
                    map.initUcCmMapInfo(pflag, radiate);
                    body(map);
                }
            }, answer);
        }

        /// <summary>
        /// Searches toolStrip1, then toolStrip2, then the map control's context menu, and returns
        /// the first item whose Text matches exactly. First throws when no item has that text,
        /// failing the fact, and a duplicate text resolves to the earliest strip.
        /// </summary>
        internal static ToolStripItem Item(UCCmMap map, string text)
        {
            return map.toolStrip1.Items.Cast<ToolStripItem>().Concat(map.toolStrip2.Items.Cast<ToolStripItem>())
                .Concat(map.mapControl1.ContextMenuStrip.Items.Cast<ToolStripItem>()).First(i => i.Text == text);
        }

        /// <summary>
        /// Snapshots all features of the named table from the shared session catalog into an array.
        /// </summary>
        static Feature[] Features(string table) { return Session.Current.Catalog.GetTable(table).Features.ToArray(); }

        /// <summary>
        /// Uses the map's current DisplayTransform. Facts call it before clicking because a click
        /// can change the view, and the expected point must come from the view the click sees.
        /// </summary>
        static DPoint At(MapControl c, int x, int y)
        {
            DPoint p;
            c.Map.DisplayTransform.FromDisplay(new System.Drawing.Point(x, y), out p);
            return p;
        }

        /// <summary>
        /// Layer names in the map's layer order, so lists can be compared as arrays.
        /// </summary>
        static string[] Layers(Map m) { return m.Layers.Select(l => l.Name).ToArray(); }

        [Fact]
        public void Loading_reads_the_workspace_of_its_parameter_centres_the_map_and_draws_the_radiate_lines()
        {
            // Flag 0 with the default radiate=true must give five layers in this order and an
            // eagle-eye map with one layer. It must also centre on (102.71, 25.04) at zoom 800000
            // and draw five red radiate lines.
            var seen = WithMap(0, map =>
            {
                Map m = map.mapControl1.Map;
                Assert.Equal(new[] { "辐射线", "标注", "省会", "中国_县境界", "中国_省境界" }, Layers(m));
                // Both sides are sorted, so only the set of names in tSCmBLayers is checked, not
                // its order.
                Assert.Equal(Layers(m).OrderBy(n => n), map.tSCmBLayers.Items.Cast<string>().OrderBy(n => n));
                Assert.Equal(new[] { "鹰眼_省界" }, Layers(map.mapEye.Map));
                Assert.Equal(102.71, m.Center.x, 6);
                Assert.Equal(25.04, m.Center.y, 6);
                Assert.Equal(800000, m.Zoom.Value);
                Feature[] lines = Features("辐射线");
                Assert.Equal(5, lines.Length);
                // Every line begins at the map centre, and one of them ends at (100.23, 25.59).
                Assert.All(lines, f => Assert.Equal(new DPoint(102.71, 25.04), f.Geometry.Points[0]));
                Assert.Contains(lines, f => f.Geometry.Points[1].Equals(new DPoint(100.23, 25.59)));
                Assert.Equal(Color.Red, ((SimpleLineStyle)((CompositeStyle)lines[0].Style).LineStyle).Color);
            });
            // A plain load leaves the list returned by WithMap empty.
            Assert.Empty(seen);
            // Other flags load other layer sets. Flag 3 runs with radiate=false and has no 辐射线
            // layer, while flag 2 keeps the Map passed as pmap.
            WithMap(1, map => Assert.Equal(new[] { "辐射线", "云南_州市" }, Layers(map.mapControl1.Map)));
            WithMap(3, map => Assert.Equal(new[] { "中国_人口" }, Layers(map.mapControl1.Map)), null, null, false);
            Map given = new Map();
            WithMap(2, map => Assert.Same(given, map.mapControl1.Map), null, given);
        }

        [Fact]
        public void The_menu_and_toolbar_tools_zoom_centre_pan_and_select_where_clicked()
        {
            WithMap(0, map =>
            {
                MapControl c = map.mapControl1;
                ((ToolStripMenuItem)Item(map, "放大")).PerformClick();
                // The target is taken before the click because zooming changes the transform. The
                // click at (100,80) must halve the zoom from 800000 to 400000 and centre on that
                // point.
                DPoint p = At(c, 100, 80);
                Ui.Click(c, 100, 80);
                Assert.Equal(400000, c.Map.Zoom.Value, 3);
                Assert.Equal(p, c.Map.Center);

                // Zooming out at another point doubles the zoom back to 800000.
                Ui.Press(map.mTB1, "缩小");
                Ui.Click(c, 300, 200);
                Assert.Equal(800000, c.Map.Zoom.Value, 3);

                ((ToolStripMenuItem)Item(map, "居中")).PerformClick();
                p = At(c, 50, 60);
                Ui.Click(c, 50, 60);
                Assert.Equal(p, c.Map.Center);

                ((ToolStripMenuItem)Item(map, "移动")).PerformClick();
                // Dragging from (100,100) to (160,130) must move the centre by the map-space
                // vector from the release point back to the press point, so the content under the
                // cursor follows it.
                DPoint before = c.Map.Center, from = At(c, 100, 100), to = At(c, 160, 130);
                Ui.Raise(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
                Ui.Raise(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 160, 130, 0));
                Assert.Equal(before.x + from.x - to.x, c.Map.Center.x, 9);
                Assert.Equal(before.y + from.y - to.y, c.Map.Center.y, 9);

                // Resetting to the initial view puts (102.71, 25.04), the start of every radiate
                // line, at the control centre. The click one pixel right of centre must then
                // select exactly one feature containing that point.
                map.toolStrip1.Items.Cast<ToolStripItem>().First(i => i.Text == "初始").PerformClick();
                ((ToolStripMenuItem)Item(map, "选择")).PerformClick();
                Ui.Click(c, c.Width / 2 + 1, c.Height / 2);
                Assert.Contains(new DPoint(102.71, 25.04), Session.Current.Selections.DefaultSelection.Single().Geometry.Points);
                // Pressing 取消选择 must empty the default selection.
                Ui.Press(map.mTB1, "取消选择");
                Assert.Empty(Session.Current.Selections.DefaultSelection);
            });
        }

        [Fact]
        public void Whole_map_initial_view_and_the_zoom_list_set_the_view_and_the_labels_follow()
        {
            WithMap(0, map =>
            {
                Map m = map.mapControl1.Map;
                // 全图 must centre on (101.75, 25.0), that is (97.5+106)/2 and (21.2+28.8)/2, and
                // the bounds must cover the box 97.5–106 by 21.2–28.8.
                Item(map, "全图").PerformClick();
                DRect b = m.Bounds;
                Assert.Equal(101.75, m.Center.x, 6);
                Assert.Equal(25.0, m.Center.y, 6);
                Assert.True(b.x1 <= 97.5 + 1e-9 && b.x2 >= 106 - 1e-9 && b.y1 <= 21.2 + 1e-9 && b.y2 >= 28.8 - 1e-9);
                // The control's aspect ratio decides which axis is tight, so either the west or
                // the south edge must match the box.
                Assert.True(Math.Abs(b.x1 - 97.5) < 1e-6 || Math.Abs(b.y1 - 21.2) < 1e-6);

                Item(map, "初始").PerformClick();
                Assert.Equal(new DPoint(102.71, 25.04), m.Center);
                Assert.Equal(800000, m.Zoom.Value);

                ToolStripComboBox zoom = map.toolStrip1.Items.OfType<ToolStripComboBox>().First();
                // Index 2 of the zoom combo must set 200000 metres, and the status label shows
                // that value as is.
                zoom.SelectedIndex = 2;
                Assert.Equal(200000, m.Zoom.Value);
                Assert.Equal("缩放范围： 200000 米", map.tSLZool.Text);
                // Typed text applies only on Enter: 'x' leaves 200000, '\r' applies 123456, and
                // the label then shows 123000, a whole number of thousands.
                zoom.Text = "123456";
                Ui.Raise(zoom, "OnKeyPress", new KeyPressEventArgs('x'));
                Assert.Equal(200000, m.Zoom.Value);
                Ui.Raise(zoom, "OnKeyPress", new KeyPressEventArgs('\r'));
                Assert.Equal(123456, m.Zoom.Value);
                Assert.Equal("缩放范围： 123000 米", map.tSLZool.Text);

                // A mouse move writes the pointer's map coordinate into tSLMapXY as 坐标: x, y,
                // using default double formatting.
                DPoint p = At(map.mapControl1, 10, 20);
                Ui.Raise(map.mapControl1, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 10, 20, 0));
                Assert.Equal("坐标: " + p.x + ", " + p.y, map.tSLMapXY.Text);
            });
        }

        [Fact]
        public void The_view_history_goes_back_forward_and_to_a_listed_view()
        {
            WithMap(0, map =>
            {
                Map m = map.mapControl1.Map;
                // 上次 starts disabled. Setting the centre and then the zoom gives views V1 (100,24
                // at 800000) and V2 (at 300000), so one back step undoes only the zoom change.
                ToolStripMenuItem back = (ToolStripMenuItem)Item(map, "上次"), next = (ToolStripMenuItem)Item(map, "下次"), list = (ToolStripMenuItem)Item(map, "历史");
                Assert.False(back.Enabled);
                m.Center = new DPoint(100, 24);
                m.Zoom = new Distance(300000, DistanceUnit.Meter);
                Assert.True(back.Enabled);
                Assert.False(next.Enabled);
                back.PerformClick();
                Assert.Equal(new DPoint(100, 24), m.Center);
                Assert.Equal(800000, m.Zoom.Value);
                Assert.True(next.Enabled);
                next.PerformClick();
                Assert.Equal(300000, m.Zoom.Value);
                // The history then lists V0, V1 and V2. Picking the first returns to the initial
                // view and leaves nothing to go back to.
                Assert.Equal(3, list.DropDownItems.Count);
                list.DropDownItems[0].PerformClick();
                Assert.Equal(new DPoint(102.71, 25.04), m.Center);
                Assert.False(back.Enabled);
            });
        }

        [Fact]
        public void The_eagle_eye_recentres_the_map_on_a_click_or_drag_and_its_rectangle_follows_the_view()
        {
            WithMap(0, map =>
            {
                Map m = map.mapControl1.Map;
                // A press in the eagle eye recentres the main map on the eye point under the
                // cursor, and moving with the left button held keeps recentring. A move after
                // release with no button leaves the centre alone.
                DPoint p = At(map.mapEye, 40, 30);
                Ui.Raise(map.mapEye, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 40, 30, 0));
                Assert.Equal(p, m.Center);
                p = At(map.mapEye, 60, 50);
                Ui.Raise(map.mapEye, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 60, 50, 0));
                Assert.Equal(p, m.Center);
                Ui.Raise(map.mapEye, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 60, 50, 0));
                Ui.Raise(map.mapEye, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 0));
                Assert.Equal(p, m.Center);

                // The eye draws the main view as a TempRect layer on top. Its single feature holds
                // the four corners of the main map bounds, counter-clockwise from (x1,y1).
                Assert.Equal("TempRect", Layers(map.mapEye.Map)[0]);
                DRect b = m.Bounds;
                Assert.Equal(new[] { new DPoint(b.x1, b.y1), new DPoint(b.x2, b.y1), new DPoint(b.x2, b.y2), new DPoint(b.x1, b.y2) }, Features("TempRect").Single().Geometry.Points);
            });
        }

        /// <summary>
        /// Great-circle distance in metres on a sphere of radius 6371008.8 m; one degree of
        /// latitude gives about 111195 m.
        /// </summary>
        static double Haversine(DPoint a, DPoint b)
        {
            Func<double, double> rad = d => d * Math.PI / 180;
            double h = Math.Pow(Math.Sin(rad(b.y - a.y) / 2), 2) + Math.Cos(rad(a.y)) * Math.Cos(rad(b.y)) * Math.Pow(Math.Sin(rad(b.x - a.x) / 2), 2);
            return 2 * 6371008.8 * Math.Asin(Math.Sqrt(h));
        }

        [Fact]
        public void Measuring_reports_the_length_and_area_of_what_was_clicked()
        {
            // Values are captured inside the body so the expected strings can be built after
            // WithMap returns.
            double length = 0, area = 0;
            var seen = WithMap(0, map =>
            {
                MapControl c = map.mapControl1;
                Ui.Press(map.mTB1, "测量线距");
                // Four pixels form an open path that the double click ends. The expected length is
                // the sum of three haversine segments, printed with three decimals.
                DPoint[] pts = { At(c, 100, 100), At(c, 300, 120), At(c, 320, 300), At(c, 120, 320) };
                Ui.Click(c, 100, 100);
                Ui.Click(c, 300, 120);
                Ui.Click(c, 320, 300);
                Ui.DoubleClick(c, 120, 320);
                length = Haversine(pts[0], pts[1]) + Haversine(pts[1], pts[2]) + Haversine(pts[2], pts[3]);

                Ui.Press(map.mTB1, "测量面积");
                DPoint a = At(c, 100, 100), b = At(c, 300, 300);
                Ui.Click(c, 100, 100);
                Ui.Click(c, 300, 100);
                Ui.Click(c, 300, 300);
                Ui.DoubleClick(c, 100, 300);
                // Expected rectangle area by an equirectangular estimate: degree width times the
                // cosine of the mid-latitude, times degree height, times metres-per-degree
                // squared. a.y - b.y is positive because screen y grows downward, and the fact
                // allows ±0.5%.
                area = (b.x - a.x) * Math.Cos((a.y + b.y) / 2 * Math.PI / 180) * (a.y - b.y) * Math.Pow(2 * Math.PI * 6371008.8 / 360, 2);

                // Two points cannot make an area, so this double click must produce the
                // too-few-points string instead of a measurement.
                Ui.Click(c, 100, 100);
                Ui.DoubleClick(c, 300, 100);
            });
            Assert.Equal(3, seen.Count);
            Assert.Equal("您所测量总长度为:" + string.Format("{0:F3}", length) + " 米", seen[0]);
            // The area text is parsed by cutting off the prefix and the 平方米 suffix.
            double measured = double.Parse(seen[1].Substring("您所测量面积为:".Length).Replace("平方米", ""));
            Assert.InRange(measured, area * 0.995, area * 1.005);
            Assert.Equal("至少要画3个以上的点才能形成面来测量你所要的面积", seen[2]);
        }

        [Fact]
        public void Layer_buttons_toggle_the_radiate_lines_and_the_picked_layer_and_refresh_clears_temporary_layers()
        {
            WithMap(0, map =>
            {
                Map m = map.mapControl1.Map;
                // 显/隐辐射 removes the radiate layer. A second press restores it on top with five
                // lines again.
                Item(map, "显/隐辐射").PerformClick();
                Assert.DoesNotContain("辐射线", Layers(m));
                Item(map, "显/隐辐射").PerformClick();
                Assert.Equal("辐射线", Layers(m)[0]);
                Assert.Equal(5, Features("辐射线").Length);

                // With 中国_县境界 picked in the layer combo, the next press disables only that layer
                // and a third press re-enables it.
                Item(map, "显/隐图层").PerformClick();
                map.tSCmBLayers.SelectedItem = "中国_县境界";
                Item(map, "显/隐图层").PerformClick();
                Assert.False(m.Layers["中国_县境界"].Enabled);
                Assert.True(m.Layers["中国_省境界"].Enabled);
                Item(map, "显/隐图层").PerformClick();
                Assert.True(m.Layers["中国_县境界"].Enabled);

                // 刷新 drops the radiate layer, leaving the four loaded layers in their order.
                Item(map, "刷新").PerformClick();
                Assert.Equal(new[] { "标注", "省会", "中国_县境界", "中国_省境界" }, Layers(m));
            });
        }

        [Fact]
        public void Export_writes_the_current_map_to_an_image_file()
        {
            // A fresh GUID in the temp file name keeps runs from sharing a path.
            string path = Path.Combine(Path.GetTempPath(), "classbasic-map-" + Guid.NewGuid().ToString("N") + ".png");
            Size size = Size.Empty;
            var seen = WithMap(0, map =>
            {
                size = map.mapControl1.ClientSize;
                Item(map, "导出").PerformClick();
            }, f =>
            {
                Ui.Find<TextBox>(f, "textPath").Text = path;
                Ui.Find<Button>(f, "bnt_submit").PerformClick();
            });
            Assert.Equal(new[] { "frmMapExport", "导出完成！" }, seen);
            using (Bitmap image = new Bitmap(path))
            {
                Assert.Equal(size, image.Size);
                // The image must match the control's client size, and its centre pixel must be
                // opaque red, where the red radiate lines meet at the map centre.
                Assert.Equal(Color.FromArgb(255, 255, 0, 0).ToArgb(), image.GetPixel(size.Width / 2, size.Height / 2).ToArgb());
            }
        }
    }
}
