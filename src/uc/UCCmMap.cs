/*
 * Hosts a MapInfo main map (mapControl1) and a small overview map (mapEye), plus menus and
 * toolbars for zoom, view history, measuring, printing, export and full-screen view. The owner
 * calls initUcCmMapInfo first: it loads workspaces named by system parameters, reads company data
 * into DSReadio, then initMapEvent builds the view history list and the measuring tools, and
 * loadMapLayers fills the layer combo. After that, view changes update the scale label and redraw
 * the viewport rectangle on the overview, and Tools_Used handles measuring and writes newly drawn
 * features back into the table named by the static cLayerTable. The static fields cLayerTable,
 * iPrinx and iMax are shared by every instance of this control.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MapInfo.Engine;
using MapInfo.Styles;
using MapInfo.Mapping;
using MapInfo.Geometry;
using MapInfo.Windows.Dialogs;
using MapInfo.Data;
using MapInfo.Tools;
using GoldPrinter;
namespace ClassBasic.uc
{
/// <summary>
/// 地图
/// </summary>
    public partial class UCCmMap: UserControl
    {
        /// <summary>
        /// Supplies system parameter values through returnSysParaValues; only the first element of
        /// each returned array is used here.
        /// </summary>
        ClassCS.csPublic pubcs = new ClassCS.csPublic();
       
        /// <summary>
        /// Map helper used for loading layer names, full-map view, setting the scale, centering,
        /// clearing temporary layers and closing tables.
        /// </summary>
        mapData.csPublicMap pubcsmap = new mapData.csPublicMap();
       
        /// <summary>
        /// Draws the radiate lines with PaintReadio, both at startup and from the toggle button.
        /// </summary>
        mapData.ClassMapDu ClassDu = new mapData.ClassMapDu();
        /// <summary>
        /// An empty string makes Tools_Used return before it touches any table after a drawing tool
        /// finishes.
        /// </summary>
        public static string cLayerTable ="";
        /// <summary>
        /// Holds the highest MI_PRINX found by the last feature write-back in Tools_Used; the
        /// static field is shared by all instances.
        /// </summary>
        public static int iPrinx = 0;
        /// <summary>
        /// Read each time the context menu opens: 0 disables the exit-full-screen item and any
        /// other value enables it.
        /// </summary>
        public static int iMax = 0;
        /// <summary>
        /// Stays null until initMapEvent runs; the back, next and history handlers all use it.
        /// </summary>
        MapViewList mvl = null;

        /// <summary>
        /// Used only when initUcCmMapInfo is called with pflag 2, so it has to be set before that
        /// call.
        /// </summary>
        public MapInfo.Mapping.Map pmap = null;
        public int _MoveCenterFlag = 0;//是否是移动到中心点,(当前通过输入表格移动,还是之前存在的移动流向 0:表格  1:流向)
        /// <summary>
        /// Read by toolStripButton5_Click only when _MoveCenterFlag is 1; any flag value other than
        /// 0 or 1 makes that button do nothing.
        /// </summary>
        public DPoint _MoveCenterDpoint;
        public double _MoveCenterZoom = 0;
        /// <summary>
        /// Filled by the mouse-move handler with the raw map x and y of the cursor, as text.
        /// </summary>
        public string tx = "";
        public string ty = "";
        /// <summary>
        /// This public field hides the inherited Control.Name, and in this class it is only read as
        /// the title of the grid printout.
        /// </summary>
        public string Name = "";
        /// <summary>
        /// Vertices collected by the area tool; it is cleared at the start of each new polygon.
        /// </summary>
        private ArrayList arrlstPoints = new ArrayList();
        csBasic csB = new csBasic();
        /// <summary>
        /// Filled by csB.getCompany during init; its DictCompany and GisOtherStyle tables feed
        /// every PaintReadio call.
        /// </summary>
        private  DataSet DSReadio = new DataSet();
        public UCCmMap()
        {
            // Only builds the controls; no map, tool or event wiring exists until initUcCmMapInfo
            // is called.
            InitializeComponent();
        }

        /// <summary>
        /// Left empty, so nothing is set up when the control loads; setup depends on the explicit
        /// initUcCmMapInfo call.
        /// </summary>
        private void UCCmMap_Load(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// 地图初始化.
        /// </summary>
        /// <param name="pflag">0 全国地图；1 全省地图；2 当前地图; 3 人口地图 </param>
        /// <param name="pshowradiate">显示辐射参考线.</param> 
        public void initUcCmMapInfo(int pflag, bool pshowradiate)
        {
            // A failure at any step jumps to the message box and skips the rest, including
            // initMapEvent, which leaves mvl null.
            try
            {
                radiateShown = pshowradiate;
                MapWorkSpaceLoader ws = null;
                //装载地图窗口ws
                if (pflag == 0)   //全国地图
                {
                    // Each workspace path is the first value of a system parameter; a pflag
                    // outside 0 to 3 loads no main workspace, but the overview below is still
                    // loaded.
                    ws = new MapWorkSpaceLoader(pubcs.returnSysParaValues(8001)[0]);
                    mapControl1.Map.Load(ws);
                }
                else if (pflag == 1)  //全省地图
                {
                    ws = new MapWorkSpaceLoader(pubcs.returnSysParaValues(8008)[0]);
                    mapControl1.Map.Load(ws);
                }
                else if (pflag == 2)  //当前地图
                {
                    // Here the control shares the caller's Map object instead of loading a
                    // workspace.
                    mapControl1.Map = pmap;
                }
                else if (pflag == 3)  //全国地图带人口
                {
                    ws = new MapWorkSpaceLoader(pubcs.returnSysParaValues(8101)[0]);
                    mapControl1.Map.Load(ws);
                }

                //装载鹰眼ws
                ws = new MapWorkSpaceLoader(pubcs.returnSysParaValues(8005)[0]);
                // The overview workspace is loaded for every pflag.
                mapEye.Map.Load(ws);

                //获取监测单位经纬度
                DSReadio =  csB.getCompany();

                //添加地图事件
                if (pflag < 2) //除当前地图将许可单位-监管单位导入外，其它地图均调用此方法创建监管单位列表.
                {
                    // Reuses the restore-initial-view button handler to center the map for pflag 0
                    // and 1 only, so pflag 3 keeps the workspace's own view.
                    toolStripButton5_Click(null, null);
                }
                // The reference lines are only drawn when asked for. The private flag radiateShown
                // is set to the same value so the toggle button starts from the right state.
                if (pshowradiate)
                    ClassDu.PaintReadio(2, mapControl1.Map, DSReadio.Tables["DictCompany"], DSReadio.Tables["GisOtherStyle"]);
              
                // This runs after the main map is assigned, so the view list and ViewChangedEvent
                // bind to the map object in use, which for pflag 2 is pmap.
                initMapEvent();
                loadMapLayers();

                // Index 0 is the prompt text, so the SelectedIndexChanged handler fails to parse
                // it and swallows the error, leaving the scale unchanged.
                tSCmBZoom.SelectedIndex = 0;
                // Reorders the two boundary layers: if the county layer comes after the province
                // layer, it is moved to the province layer's index. For example, with the province
                // layer at 3 and the county layer at 5, the county layer moves to 3 and the
                // province layer shifts to 4.
                int iprovince = mapControl1.Map.Layers.IndexOf(mapControl1.Map.Layers["中国_省境界"]);
                int icounty = mapControl1.Map.Layers.IndexOf(mapControl1.Map.Layers["中国_县境界"]);
                if (iprovince > 0 || icounty>0)
                {
                    if (icounty > iprovince)
                    {
                        mapControl1.Map.Layers.Move(icounty, iprovince);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are only shown to the user and are not rethrown, so the caller cannot
                // tell that init was partial.
                MessageBox.Show("异常(initUcCmMapInfo)："+e.Message);
            }
        }
        /// <summary>
        /// 添加地图事件
        /// </summary>
        public void initMapEvent()
        {
            //创建地图视图列表
            mvl = new MapViewList(mapControl1.Map, 10);
            //创建视图改变事件
            mvl.CurrentIndexChanged += new System.EventHandler(this.mvl_CurrentIndexChanged);
            //创建地图视图改变事件
            mapControl1.Map.ViewChangedEvent += new ViewChangedEventHandler(Map_ViewChanged);
            //鼠标滚轮放大缩小
            mapControl1.MouseWheelSupport = new MouseWheelSupport(MouseWheelBehavior.ZoomMapAroundMouse, 1.05, 0.2);
            //窗口变化事件
            mapControl1.Resize += new System.EventHandler(this.mapControl1_Resize);
            mapControl1.MouseMove +=new MouseEventHandler(mapControl1_MouseMove);
            // Every tool event of the main map arrives in Tools_Used, which tells the tools apart
            // by ToolName.
            mapControl1.Tools.Used += new MapInfo.Tools.ToolUsedEventHandler(Tools_Used);
            // The names "DistanceTool" and "AreaTool" must match both the cases in Tools_Used and
            // the LeftButtonTool values set in mapToolBar1_ButtonClick.
            mapControl1.Tools.Add("DistanceTool",  new MapInfo.Tools.CustomPolylineMapTool(true, true, true, mapControl1.Viewer, mapControl1.Handle.ToInt32(), mapControl1.Tools, mapControl1.Tools.MouseToolProperties, mapControl1.Tools.MapToolProperties));
            //添加区域工具
            mapControl1.Tools.Add("AreaTool", new MapInfo.Tools.CustomPolygonMapTool(true, true, true, mapControl1.Viewer, mapControl1.Handle.ToInt32(), mapControl1.Tools, mapControl1.Tools.MouseToolProperties, mapControl1.Tools.MapToolProperties));
        }
        /// <summary>
        /// 读取界面加载图层
        /// </summary>
        private void loadMapLayers()
        {
            // Cleared first so a repeated call does not list layers twice; null names from
            // loadLayers are skipped below.
            tSCmBLayers.Items.Clear();
            string[] a = pubcsmap.loadLayers(mapControl1.Map);
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != null)
               tSCmBLayers.Items.Add(a[i]);
            }
        }
        //开始点
        DPoint dptStart;
        //第一个点
        DPoint dptFirstPoint;
        //画地图总长度
        double dblDistance=0;
        /// <summary>
        /// 选择工具响应事件
        /// </summary>
        private void Tools_Used(object sender, ToolUsedEventArgs e)
        {
            // str is non-empty only for the feature-drawing tools, which is what gates the
            // write-back block further down.
            string str = "";
            if (e.ToolName == "AddLine" || e.ToolName == "AddPolyline" || e.ToolName == "AddPoint" || e.ToolName == "AddPoly" || e.ToolName == "AddPolygon" || e.ToolName == "AddRectangle" || e.ToolName == "AddCircle" || e.ToolName == "AddEllipse")
            {
                str = e.ToolName;
            }
            // Measuring has its own try block, so a measuring error is reported without stopping
            // the write-back block from running.
            try
            {
                switch (e.ToolName)
                {
                    case "DistanceTool":    //测距的情况下  
                        switch (e.ToolStatus)
                        {
                            case ToolStatus.Start:
                                // Start resets the running total, and each later point adds the
                                // segment from the previous point. For clicks A, B and C: Start at
                                // A, InProgress at B adds AB, and End at C adds BC.
                                this.dblDistance = 0;
                                this.dptStart = e.MapCoordinate;
                                break;
                            case ToolStatus.InProgress:
                                // Spherical distance between the previous and current points, in
                                // the unit of the map's current zoom.
                                this.dblDistance += MapInfo.Geometry.CoordSys.Distance(MapInfo.Geometry.DistanceType.Spherical,
                                    this.mapControl1.Map.Zoom.Unit,
                                    this.mapControl1.Map.GetDisplayCoordSys(),
                                    this.dptStart, e.MapCoordinate);
                                // Moves the segment start forward so the next event measures only
                                // the new segment.
                                this.dptStart = e.MapCoordinate;
                                break;

                            case ToolStatus.End:
                                this.dblDistance += MapInfo.Geometry.CoordSys.Distance(MapInfo.Geometry.DistanceType.Spherical,
                                    this.mapControl1.Map.Zoom.Unit,
                                    this.mapControl1.Map.GetDisplayCoordSys(),
                                    this.dptStart, e.MapCoordinate);
                                MessageBox.Show("您所测量总长度为:" + string.Format("{0:F3}", this.dblDistance) + " 米");
                                // Asks the map to redraw once the result has been shown.
                                this.mapControl1.Map.Invalidate(true);
                                break;
                        }
                        break;
                    case "AreaTool":   //测面积的情况下
                        switch (e.ToolStatus)
                        {
                            case ToolStatus.Start:
                                arrlstPoints.Clear();
                                this.dptFirstPoint = e.MapCoordinate;
                                this.arrlstPoints.Add(e.MapCoordinate);
                                break;
                            case ToolStatus.InProgress:
                                this.arrlstPoints.Add(e.MapCoordinate);
                                break;
                            case ToolStatus.End:
                                this.arrlstPoints.Add(e.MapCoordinate);
                                // Counts the Start point, each InProgress point and the End point.
                                int len = this.arrlstPoints.Count;
                                // At least four recorded points are needed; a shape clicked as
                                // Start, one InProgress point and End has only three and is
                                // rejected.
                                if (len <= 3)
                                {
                                    MessageBox.Show("至少要画3个以上的点才能形成面来测量你所要的面积");
                                    return;
                                }
                                // Builds a closed ring. The first len-1 recorded points are
                                // copied, then the last slot is filled with the first point
                                // instead of the End point. With len 5, slots 0 to 3 come from the
                                // list and slot 4 repeats slot 0.
                                DPoint[] dptRing = new DPoint[len];
                                for (int i = 0; i <= len - 2; i++)
                                {
                                    dptRing[i] = (DPoint)this.arrlstPoints[i];
                                }
                                dptRing[len - 1] = this.dptFirstPoint;
                                // The area is measured in the area unit that matches the zoom's
                                // distance unit.
                                MapInfo.Geometry.AreaUnit areaUnit = MapInfo.Geometry.CoordSys.GetAreaUnitCounterpart(this.mapControl1.Map.Zoom.Unit);
                                MapInfo.Geometry.CoordSys mapCoordSys = this.mapControl1.Map.GetDisplayCoordSys();
                                MapInfo.Geometry.Polygon pr = new MapInfo.Geometry.Polygon(mapCoordSys, MapInfo.Geometry.CurveSegmentType.Linear, dptRing);
                                if (pr == null) return;
                                MessageBox.Show("您所测量面积为:" + string.Format("{0:F3}", pr.Area(areaUnit)) + "  平方米");
                                this.mapControl1.Map.Invalidate(true);
                                break;
                        }
                        break;
                    default:
                        break;

                }
            }
            catch (System.Exception f)
            {
                MessageBox.Show("测量错误:" +f.Message);
            }

            // Once a drawing tool finishes, the newest row of cLayerTable is written back with its
            // geometry and the current drawing style.
            try
            {
                //如果是添加要素
                if (str != "")
                {
                    //如果没有对象表退出事件
                    if (cLayerTable == "")
                    {
                        // This return leaves the whole handler, because measuring has already been
                        // handled above.
                        return;
                    }
                    //判断命令具体操作
                    switch (e.ToolStatus)
                    {
                        case ToolStatus.End:
                            MIConnection conn = new MIConnection();
                            conn.Open();
                            MICommand cmd = conn.CreateCommand();
                            // The newest row is taken to be the one with the highest MI_PRINX; the
                            // table name is placed directly into the query text.
                            cmd.CommandText = "select max(MI_PRINX) MI_PRINX from " + cLayerTable + " ";
                            cmd.UseTransients = true;
                            MIDataReader rd = cmd.ExecuteReader();
                            while (rd.Read())
                            {
                                // The aggregate gives a single row, so the loop keeps that one
                                // value.
                                iPrinx = int.Parse(rd.GetValue("MI_PRINX").ToString());
                            }
                            rd.Close();
                            cmd.Dispose();
                            MICommand cmdInset = conn.CreateCommand();
                            cmdInset.CommandText = "select t.* from " + cLayerTable + " t where MI_PRINX=" + iPrinx;
                            MIDataReader rdInsert = cmdInset.ExecuteReader();
                            FeatureGeometry fea = null;
                            while (rdInsert.Read())
                            {
                                Geometry geo = rdInsert.GetFeatureGeometry("GEOLOC");
                                // The geometry is copied so it can still be used after the reader
                                // is closed.
                                fea = (FeatureGeometry)geo.Copy();
                            }
                            rdInsert.Close();
                            cmdInset.Dispose();

                            MICommand c = conn.CreateCommand();
                            // The parameter names geometry and style are the names used in the
                            // update text below, and the values are assigned by position.
                            c.Parameters.Add("geometry", MIDbType.Geometry);
                            c.Parameters.Add("style", MIDbType.Style);
                            c.CommandText = "Update " + cLayerTable + " set GEOLOC=geometry,MI_Style=style where MI_PRINX=" + iPrinx;
                            c.Parameters[0].Value = fea;
                            // The style comes from the static UCduAddMap.tcs.
                            c.Parameters[1].Value = UCduAddMap.tcs;
                            c.ExecuteNonQuery();
                            c.Dispose();
                            conn.Close();
                            break;
                    }//判断结束
                }//判断插入结束
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 截取展示坐标
        /// </summary>
        private void mapControl1_MouseMove(object sender, MouseEventArgs e)
        {
            // Turns the mouse pixel into map coordinates through the map's DisplayTransform and
            // shows them unformatted in the status bar.
            System.Drawing.PointF screenLocation = new System.Drawing.PointF(e.X, e.Y);
            MapInfo.Geometry.DPoint mapLocation;
            MapInfo.Geometry.DisplayTransform dt = mapControl1.Map.DisplayTransform;
            dt.FromDisplay(screenLocation, out mapLocation);
            tx = mapLocation.x.ToString();
            ty = mapLocation.y.ToString();
            tSLMapXY.Text = "坐标: " + tx + ", " + ty;
        }

        /// <summary>
        /// 转换经纬度的值为经纬度的字符串表示
        /// </summary>
        /// <param name="pvalue">经纬度的实数值</param>
        /// <returns>以"度分秒"为格式的经纬度字符串</returns>
        private string ConvertLonLatToDegree(double pvalue)
        {
            // Parts not reached stay 0, because any parse or split failure below is swallowed. For
            // 116.25: degree 116, 0.25 times 60 gives "15", which has no '.', so strSplits[1]
            // throws and the result is 116°15′0″.
            int intDegree = 0, intMinute = 0, intSecond = 0;
            double douTemp = 0.0;
            try
            {
                //获得一个字符串数组
                string[] strSplits;
                //转换double类型的经纬度数据到字符串
                string strTemp = pvalue.ToString();
                //分解字符串

                strSplits = strTemp.Split(new char[1] { '.' }); //以小数点来分解字符串

                // Splitting on '.' also works for negative input: "-116.5" gives degree -116 and
                // fraction 0.5.
                intDegree = Int32.Parse(strSplits[0]);          //产生经度或纬度的整数部分

                // The digits after the point are parsed again as a fraction, for example "0.5".
                douTemp = double.Parse("0." + strSplits[1]);          //产生小数为double类型
                douTemp = douTemp * 60;

                strTemp = douTemp.ToString();
                strSplits = strTemp.Split(new char[1] { '.' });//以小数点来分解字符串
                intMinute = Int32.Parse(strSplits[0]);    //产生经度或纬度的分的部分

                douTemp = double.Parse("0." + strSplits[1]);          //产生小数为double类型

                douTemp = douTemp * 60 * 100;

                strTemp = douTemp.ToString();
                strSplits = strTemp.Split(new char[1] { '.' });//以小数点来分解字符串
                intSecond = Int32.Parse(strSplits[0]);  //产生经度和纬度的秒的部分

            }
            catch (Exception)
            {

            }
            //返回产生的字符串
            return intDegree.ToString() + '°' + intMinute.ToString() + '′' + intSecond.ToString() + '″';
        }
        /// <summary>
        /// 地图窗口大小改变时调整图例位置
        /// </summary>
        private void mapControl1_Resize(object sender, System.EventArgs e)
        {
            Control parent = (Control)sender;
            System.Drawing.Point p = new System.Drawing.Point(0, 0);
            if (mapControl1.Map.Legends.Count > 0)
            {
                // Puts the first legend in the bottom-right corner. With a 705x426 control and a
                // 200x100 legend, the location becomes (505, 326).
                p.X = parent.Size.Width - mapControl1.Map.Legends[0].Size.Width;
                p.Y = parent.Size.Height - mapControl1.Map.Legends[0].Size.Height;
                mapControl1.Map.Legends[0].Location = p;
            }
        }
        private void mvl_CurrentIndexChanged(object o, System.EventArgs e)
        {
            try
            {
                // Back and Next menu items follow the history state, and the history submenu is
                // rebuilt from scratch on each index change.
                this.TSMIN.Enabled = mvl.HasNextView;
                this.TSMIP.Enabled = mvl.HasBackView;
                this.TSMIViewList.DropDownItems.Clear();
                int i = mvl.Count;
                this.TSMIViewList.Enabled = (i > 0);
                if (this.TSMIViewList.Enabled)
                {
                    // Items are labelled "1：" to "n：", and each Tag holds the zero-based view
                    // index. With three views the tags are 0, 1 and 2, which
                    // ToolStripMenuItem_Click passes to SelectView.
                    for (int j = 1; j <= i; j++)
                    {
                        this.TSMIViewList.DropDownItems.Add(j.ToString() + "：");
                        this.TSMIViewList.DropDownItems[j - 1].Tag = j - 1;
                        this.TSMIViewList.DropDownItems[j - 1].Click += new System.EventHandler(this.ToolStripMenuItem_Click);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 地图视图改变事件
        /// </summary>
        private void Map_ViewChanged(object o, MapInfo.Mapping.ViewChangedEventArgs e)
        {
            try
            {
                // Rounds to three significant digits through E2 formatting: a zoom of 123456.7
                // becomes "1.23E+005", then 123000.
                double zom= System.Convert.ToDouble(string.Format("{0:E2}", mapControl1.Map.Zoom.Value));
                tSLZool.Text = "缩放范围： " + zom + " 米";

                // The overview rectangle is redrawn after every view change, including changes
                // made by dragging on the overview.
                mapEyeView(); 
            }
            catch
            {
            }
        }
        /// <summary>
        /// 显示鹰眼
        /// </summary>
        private void mapEyeView()
        {
            try
            {
                if (mapEye.Map == null) return;
                // While the overview panel is hidden nothing is drawn, so showing it again shows
                // an old rectangle until the next view change.
                if (pEye.Visible)
                {
                    //在表中创建矩形查询表
                    // The TempRect table is closed and created again on every call. A new layer is
                    // added at index 0 of the overview each time, so it stays on top.
                    MapInfo.Data.Table tbReac = Session.Current.Catalog.GetTable("TempRect");
                    if (tbReac != null)
                        tbReac.Close();
                    TableInfo tableReac = TableInfoFactory.CreateTemp("TempRect");
                    MapInfo.Data.TableSessionInfo sInfo = new MapInfo.Data.TableSessionInfo();
                    tbReac = Session.Current.Catalog.CreateTable(tableReac, sInfo);
                    MapInfo.Mapping.FeatureLayer lReac = new MapInfo.Mapping.FeatureLayer(tbReac);
                    mapEye.Map.Layers.Insert(0, lReac);
                    tbReac = Session.Current.Catalog.GetTable("TempRect");
                    tbReac.Clear();
                    // The rectangle is the main map's current bounds in its display coordinate
                    // system.
                    DRect rt = mapControl1.Map.Bounds;

                    FeatureGeometry fRect = new
                        MapInfo.Geometry.Rectangle(mapControl1.Map.GetDisplayCoordSys(), rt);
                    MapInfo.Styles.SimpleLineStyle lsnew = new
                        SimpleLineStyle(new LineWidth(2, LineWidthUnit.Point), 2, Color.Blue);
                    MapInfo.Styles.SimpleInterior ins = new
                        SimpleInterior(9, Color.Gray, Color.Green, true);
                    MapInfo.Styles.CompositeStyle cs = new
                        CompositeStyle(new AreaStyle(lsnew, ins), null, null, null);
                    Feature aFeature = new Feature(fRect, cs);
                    tbReac.InsertFeature(aFeature);
                    // Redraws only the rectangle layer of the overview.
                    this.mapEye.Map.Layers["TempRect"].Invalidate();
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// 列表事件
        /// </summary>
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem tmp = (ToolStripItem)sender;
            int i = int.Parse(tmp.Tag.ToString());
            // The Tag was set by mvl_CurrentIndexChanged to the zero-based index of the view.
            mvl.SelectView(i);
        }
        /// <summary>
        /// 放大
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            // These strings select MapInfo's built-in left-button tools by name.
            mapControl1 .Tools.LeftButtonTool = "ZoomIn";
        }
        /// <summary>
        /// 缩小
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            mapControl1.Tools.LeftButtonTool = "ZoomOut";
        }
        /// <summary>
        /// 中心
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, System.EventArgs e)
        {
            mapControl1.Tools.LeftButtonTool = "Center";
        }
        /// <summary>
        /// 移动
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, System.EventArgs e)
        {
            mapControl1.Tools.LeftButtonTool = "Pan";
        }
        private void TSMIP_Click(object sender, System.EventArgs e)
        {
            // The HasBackView check keeps this safe even if the item is clicked while history is
            // at its start.
            if (mvl.HasBackView)
            {
                mvl.BackView();
            }
        }
        private void TSMIN_Click(object sender, System.EventArgs e)
        {
            if (mvl.HasNextView)
            {
                mvl.NextView();
            }
        }
        /// <summary>
        /// 地图全图显示
        /// </summary>
        private void tSBFullMap_Click(object sender, EventArgs e)
        {
            pubcsmap.fullMap(mapControl1.Map);
        }
        /// <summary>
        /// 地图缩放级别：选择比例尺
        /// </summary>
        private void tSCmBZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
                
            try
            {
                // Any text that does not parse as a number, such as the prompt item or typed
                // letters, throws here and is ignored, leaving the scale unchanged.
                pubcsmap.setMapDistance(mapControl1.Map, double.Parse(tSCmBZoom.Text));
            }
            catch 
            {

            }
        }
        private void tSCmBZoom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Typing a value does not change the selected index, so Enter applies typed text
                // by calling the selection handler directly.
                tSCmBZoom_SelectedIndexChanged(null, null);
            }
        }
        /// <summary>
        /// Kept in step with what is drawn: set by initUcCmMapInfo and flipped by the toggle
        /// button.
        /// </summary>
        private bool radiateShown = false;
        /// <summary>
        /// 地图辐射线显示
        /// </summary>
        private void tSBShowRadiate_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The flag is flipped before drawing or closing, so if that step throws the flag
                // stays flipped anyway.
                radiateShown = !radiateShown;
                if (radiateShown)
                {

                    ClassDu.PaintReadio(2, mapControl1.Map, DSReadio.Tables["DictCompany"], DSReadio.Tables["GisOtherStyle"]);
                }
                else
                {
                    // Hiding closes the table named "辐射线"; showing draws the lines again from
                    // DSReadio.
                    pubcsmap.closeMapTable("辐射线");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("显/隐辐射线失败!" + ex.Message);
            }
        }
        /// <summary>
        /// 地图导出
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            // The export dialog is modal and receives the live map object.
            Form f = new frmMapExport(mapControl1.Map);
            f.ShowDialog();
        }
        MapInfo.Printing.MapPrinting mapPrinting;
        /// <summary>
        /// 地图打印
        /// </summary>
        private void toolStripButton10_Click(object sender, System.EventArgs e)
        {
            // A new MapPrinting is created on every click and its PrintPage handler is empty, so
            // the page is printed as MapPrinting lays it out.
            mapPrinting = new MapInfo.Printing.MapPrinting();
            mapPrinting.Map = mapControl1.Map;
            this.mapPrinting.PrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintDocument_PrintPage);
            mapPrinting.ShowDialog = true;
            mapPrinting.PageSettingsDialog();
            mapPrinting.PrintPreview();

            // The grid printout follows only when the result grid has at least one row, using the
            // Name field as its title.
            if (gVResult.RowCount < 1) return;

            MisPrinter mp = new MisPrinter();
            mp.Title = Name;
            mp.DataSource = gCResult.DataSource;
            mp.Preview();
            mp = null;
        }
        /// <summary>
        /// 地图打印页面大小
        /// </summary>
        private void PrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }
        /// <summary>
        /// 地图全屏
        /// </summary>
        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            frmMapMax fmm = new frmMapMax();
            // The full-screen form gets a clone of the map rather than the map itself.
            fmm.maxmap = (MapInfo.Mapping.Map)mapControl1.Map.Clone();
            fmm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            fmm.WindowState = FormWindowState.Maximized;
            fmm.ShowDialog();
        }
        /// <summary>
        /// 刷新临时图层
        /// </summary>
        private void toolStripButton9_Click(object sender, System.EventArgs e)
        {
            pubcsmap.clearTempMap(mapControl1.Map);
        }
        /// <summary>
        /// 显示单元辐射线
        /// </summary>
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            // Needs a layer chosen in the layer combo; with none chosen nothing happens.
            if (tSCmBLayers.Text == "") return;
            pubcsmap.showRadiate(mapControl1.Map, tSCmBLayers.Text);
        }
        /// <summary>
        /// 显/隐鹰眼
        /// </summary>
        private void toolStripButton4_Click(object sender, System.EventArgs e)
        {
            pEye.Visible = !pEye.Visible;
        }

        private void mapToolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            try
            {
                // Built-in MapInfo buttons have no Tag and return after the label update; only the
                // four plain buttons carry the tags handled below.
                tSL3.Text = "当前所选工具：" + e.Button.ToolTipText;
                if (e.Button.Tag == null) return;
                switch (e.Button.Tag.ToString())
                {
                    case "viewEntire": 
                        pubcsmap.fullMap(mapControl1.Map);
                        break;
                    case "selectNone":
                        // Clears the session-wide default selection, not only what is selected in
                        // this map.
                        Session.Current.Selections.DefaultSelection.Clear();
                        break;
                    case "ruler":       //量线距
                        // Makes the left button use the custom polyline tool added in
                        // initMapEvent, whose events Tools_Used totals.
                        mapControl1.Tools.LeftButtonTool = "DistanceTool";
                        break;
                    case "Area":         //量面积
                        mapControl1.Tools.LeftButtonTool = "AreaTool";
                        break;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("所选工具执行任务异常..."+ex.Message);
            }
        }

        //鹰眼是否拖动中
        private bool boolEyeMove;
        /// <summary>
        /// 鹰眼鼠标抬起
        /// </summary>
        private void mapEye_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends a drag, so later mouse moves over the overview no longer move the main map.
            boolEyeMove = false;
        }
        /// <summary>
        /// 鹰眼鼠标按下，主地图移动到点击位置
        /// </summary>
        private void mapEye_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                boolEyeMove = true;
                System.Drawing.Point pt = new System.Drawing.Point(e.X, e.Y);
                DPoint dpt;
                // Converts the overview pixel to a map point and centers the main map on it; that
                // view change then redraws the overview rectangle.
                mapEye.Map.DisplayTransform.FromDisplay(pt, out dpt);
                mapControl1.Map.Center = dpt;
            }
            catch (Exception ex)
            {
                MessageBox.Show("鹰眼错误2:" + ex.Message);
            }
        }
        /// <summary>
        /// 鹰眼拖动，主地图跟随移动
        /// </summary>
        private void mapEye_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (boolEyeMove)
                {
                    System.Drawing.Point pt = new System.Drawing.Point(e.X, e.Y);
                    DPoint dpt;
                    mapEye.Map.DisplayTransform.FromDisplay(pt, out dpt);
                    mapControl1.Map.Center = dpt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("鹰眼错误3:" + ex.Message);
            }
        }
        /// <summary>
        /// 关闭层析事件
        /// </summary>
        private void uc_Closing()
        {
            mapControl1.Map.Clear();
            mapEye.Map.Clear();
            // Closes every table in the current session catalog, not just the ones this control
            // opened.
            Session.Current.Catalog.CloseAll();
        }
        /// <summary>
        /// 地图位置设为居中位置
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (_MoveCenterFlag == 0)
            {
                // Flag 0 centers on x, y and zoom read from system parameters 8006, 8007 and 9003,
                // in that order.
                pubcsmap.moveCenter(mapControl1.Map, double.Parse(pubcs.returnSysParaValues(8006)[0]), double.Parse(pubcs.returnSysParaValues(8007)[0]), double.Parse(pubcs.returnSysParaValues(9003)[0]));
            }
            else if (_MoveCenterFlag == 1)
            {
                pubcsmap.moveCenter(mapControl1.Map, _MoveCenterDpoint.x, _MoveCenterDpoint.y, _MoveCenterZoom);
            }
        }
        public void showGrid(bool pshow)
        {
            if (pshow)
            {
                // Opens the grid to about 150 pixels: with pC2 434 high, the splitter goes to 284.
                sC1.SplitterDistance = pC2.Height - 150;
            }
            else
            {
                try
                {
                    // Acts as a toggle. If the grid is more than 20 pixels high it is collapsed,
                    // otherwise it is opened. From the initial distance of 426 with pC2 at 434,
                    // 426 is not below 414, so the grid opens to 284.
                    if (sC1.SplitterDistance < pC2.Height-20)
                    {
                        sC1.SplitterDistance = pC2.Height;
                    }
                    else
                    {
                        sC1.SplitterDistance = pC2.Height - 150;

                    }
                }
                catch
                { }
            }
        
        }

        private void tSBShowGrid_Click(object sender, EventArgs e)
        {
            // Always passes false, which makes showGrid toggle the grid rather than force it open.
            showGrid(false);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            pEye.Visible = !pEye.Visible;
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Each bar is flipped on its own, so bars that start in different visibility states
            // stay out of step with each other.
            toolStrip1.Visible = !toolStrip1.Visible;
            toolStrip2.Visible = !toolStrip2.Visible;
            mTB1.Visible = !mTB1.Visible;
            // Re-binds the map toolbar to the main map after its visibility changes.
            mTB1.MapControl = mapControl1;
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            mapControl1.Tools.LeftButtonTool = "Select";
        }

        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            if (iMax == 0)
            {
                TSMExit.Enabled = false;
            }
            else
            {
                TSMExit.Enabled = true;
            }
        }

        private void mapControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }
    }
}
