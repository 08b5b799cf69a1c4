/*
 * A Windows Forms user control that holds a MapInfo toolbar and its own MapControl, mapc1, on
 * which the constructor registers four custom drawing tools. Clicking a toolbar button tagged
 * toolPoint, toolLine or toolPoly opens the matching MapInfo style dialog and stores the chosen
 * style in the static field tcs. If the static _iFlag is nonzero, that style is passed at once to
 * ClassMapDu.EditStyle together with the static _iPrinx and _cLayerTable. Because these static
 * fields are public and shared by every instance, other code can set them before a click. Dispose
 * releases mapc1 and any style dialogs that were created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mapData;
using MapInfo.Engine;
using MapInfo.Windows.Dialogs;
using MapInfo.Mapping;
using MapInfo.Styles;
using MapInfo.Tools;
using MapInfo.Windows.Controls;

namespace ClassBasic.uc
{
    public class UCduAddMap : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The style fields get fresh default instances here, so they are never null once
        /// construction is done.
        /// </summary>
        public UCduAddMap()
        {
            InitializeComponent();
            _lineStyle = new SimpleLineStyle();
            _fillStyle = new SimpleInterior();
            _vectorSymbol = new SimpleVectorPointStyle();
            _bitmapSymbol = new BitmapPointStyle();
            _fontSymbol = new FontPointStyle();
            _textStyle = new TextStyle();
            // Each tool receives mapc1's window handle as an Int32 and mapc1's tool collection and
            // properties, which ties it to that control. It is registered under the string key
            // given as the first argument.
            mapc1.Tools.Add("CustomPoint", new CustomPointMapTool(true, mapc1.Tools.FeatureViewer, mapc1.Handle.ToInt32(), mapc1.Tools, mapc1.Tools.MouseToolProperties, mapc1.Tools.MapToolProperties));
            mapc1.Tools.Add("CustomLine", new CustomLineMapTool(true, true, true, mapc1.Viewer, mapc1.Handle.ToInt32(), mapc1.Tools, mapc1.Tools.MouseToolProperties, mapc1.Tools.MapToolProperties));
            mapc1.Tools.Add("CustomPoly", new CustomPolylineMapTool(true, true, true, mapc1.Viewer, mapc1.Handle.ToInt32(), mapc1.Tools, mapc1.Tools.MouseToolProperties, mapc1.Tools.MapToolProperties));
            mapc1.Tools.Add("CustomText", new CustomPolygonMapTool(true, true, true, mapc1.Viewer, mapc1.Handle.ToInt32(), mapc1.Tools, mapc1.Tools.MouseToolProperties, mapc1.Tools.MapToolProperties));
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components, the style dialogs and mapc1 are released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // When disposing is false, the managed objects are skipped. The dialogs use
            // null-conditional calls because each one exists only after its button has been
            // clicked once.
            if (disposing)
            {
                mapc1.Dispose();
                _lineStyleDlg?.Dispose();
                _areaStyleDlg?.Dispose();
                _textStyleDlg?.Dispose();
                _symbolStyleDlg?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        #region 自定义
        /// <summary>
        /// Each dialog is created on the first click of its button and then kept, so later clicks
        /// reuse the same instance.
        /// </summary>
        public MapInfo.Windows.Dialogs.LineStyleDlg _lineStyleDlg = null;
        public MapInfo.Windows.Dialogs.AreaStyleDlg _areaStyleDlg = null;
        public MapInfo.Windows.Dialogs.TextStyleDlg _textStyleDlg = null;
        public MapInfo.Windows.Dialogs.SymbolStyleDlg _symbolStyleDlg = null;
        public MapInfo.Styles.SimpleLineStyle _lineStyle = null;
        public MapInfo.Styles.SimpleInterior _fillStyle = null;
        public MapInfo.Styles.SimpleVectorPointStyle _vectorSymbol = null;
        public MapInfo.Styles.BitmapPointStyle _bitmapSymbol = null;
        public MapInfo.Styles.FontPointStyle _fontSymbol = null;
        public MapInfo.Styles.TextStyle _textStyle = null;
        public double _textAngle = 0;
        #endregion
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MapInfo.Windows.Controls.MapToolBar DTB1;
        private MapInfo.Windows.Controls.MapToolBarButton mapAddLine;
        private MapInfo.Windows.Controls.MapToolBarButton mapAddPolyLine;
        private MapInfo.Windows.Controls.MapToolBarButton mapAddPolyGon;
        private MapInfo.Windows.Controls.MapToolBarButton mapAddRectAngle;
        private MapInfo.Windows.Controls.MapToolBarButton mapAddCircle;
        private MapInfo.Windows.Controls.MapToolBarButton mapAddEllipse;
        private System.Windows.Forms.ToolBarButton toolSelectNone;
        private MapInfo.Windows.Controls.MapToolBarButton mapAddPoint;
        private System.Windows.Forms.ToolBarButton toolPoint;
        private System.Windows.Forms.ToolBarButton toolLine;
        private System.Windows.Forms.ToolBarButton toolPoly;
        private System.Windows.Forms.ToolBarButton toolText;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton4;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton5;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton6;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton1;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton7;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton8;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton9;
        /// <summary>
        /// This instance is created by a field initializer, which runs before the constructor body
        /// that registers tools on it.
        /// </summary>
        public MapInfo.Windows.Controls.MapControl mapc1 = new MapControl();//添加点专用
        /// <summary>
        /// Used by DTB1_ButtonClick to apply a chosen style via EditStyle.
        /// </summary>
        ClassMapDu classMapd = new ClassMapDu();//电子地图管理专用
        /// <summary>
        /// 必需的设计器支持 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.DTB1 = new MapInfo.Windows.Controls.MapToolBar();
            this.mapToolBarButton4 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.mapToolBarButton5 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.mapToolBarButton6 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.mapToolBarButton1 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.mapToolBarButton7 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.mapToolBarButton8 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.mapToolBarButton9 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.toolSelectNone = new System.Windows.Forms.ToolBarButton();
            this.toolPoint = new System.Windows.Forms.ToolBarButton();
            this.toolLine = new System.Windows.Forms.ToolBarButton();
            this.toolPoly = new System.Windows.Forms.ToolBarButton();
            this.toolText = new System.Windows.Forms.ToolBarButton();
            this.SuspendLayout();
            // 
            // DTB1
            // 
            this.DTB1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.mapToolBarButton4,
            this.mapToolBarButton5,
            this.mapToolBarButton6,
            this.mapToolBarButton1,
            this.mapToolBarButton7,
            this.mapToolBarButton8,
            this.mapToolBarButton9,
            this.toolSelectNone,
            this.toolPoint,
            this.toolLine,
            this.toolPoly,
            this.toolText});
            this.DTB1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTB1.DropDownArrows = true;
            this.DTB1.Location = new System.Drawing.Point(0, 0);
            this.DTB1.MapControl = null;
            this.DTB1.Name = "DTB1";
            this.DTB1.ShowToolTips = true;
            this.DTB1.Size = new System.Drawing.Size(27, 204);
            this.DTB1.TabIndex = 7;
            this.DTB1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.DTB1_ButtonClick);
            // 
            // mapToolBarButton4
            // 
            this.mapToolBarButton4.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.AddPoint;
            this.mapToolBarButton4.Name = "mapToolBarButton4";
            this.mapToolBarButton4.ToolTipText = "添加点";
            // 
            // mapToolBarButton5
            // 
            this.mapToolBarButton5.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.AddLine;
            this.mapToolBarButton5.Name = "mapToolBarButton5";
            this.mapToolBarButton5.ToolTipText = "添加直线";
            // 
            // mapToolBarButton6
            // 
            this.mapToolBarButton6.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.AddPolyline;
            this.mapToolBarButton6.Name = "mapToolBarButton6";
            this.mapToolBarButton6.ToolTipText = "添加折线";
            // 
            // mapToolBarButton1
            // 
            this.mapToolBarButton1.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.AddPolygon;
            this.mapToolBarButton1.Name = "mapToolBarButton1";
            this.mapToolBarButton1.ToolTipText = "添加多边形";
            // 
            // mapToolBarButton7
            // 
            this.mapToolBarButton7.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.AddRectangle;
            this.mapToolBarButton7.Name = "mapToolBarButton7";
            this.mapToolBarButton7.ToolTipText = "添加矩形";
            this.mapToolBarButton7.Visible = false;
            // 
            // mapToolBarButton8
            // 
            this.mapToolBarButton8.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.AddCircle;
            this.mapToolBarButton8.Name = "mapToolBarButton8";
            this.mapToolBarButton8.ToolTipText = "添加圆";
            this.mapToolBarButton8.Visible = false;
            // 
            // mapToolBarButton9
            // 
            this.mapToolBarButton9.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.AddEllipse;
            this.mapToolBarButton9.Name = "mapToolBarButton9";
            this.mapToolBarButton9.ToolTipText = "添加椭圆";
            this.mapToolBarButton9.Visible = false;
            // 
            // toolSelectNone
            // 
            this.toolSelectNone.ImageIndex = 48;
            this.toolSelectNone.Name = "toolSelectNone";
            this.toolSelectNone.Tag = "selectNone";
            this.toolSelectNone.ToolTipText = "取消选择";
            // 
            // toolPoint
            // 
            this.toolPoint.ImageIndex = 28;
            this.toolPoint.Name = "toolPoint";
            this.toolPoint.Tag = "toolPoint";
            // 
            // toolLine
            // 
            this.toolLine.ImageIndex = 29;
            this.toolLine.Name = "toolLine";
            this.toolLine.Tag = "toolLine";
            // 
            // toolPoly
            // 
            this.toolPoly.ImageIndex = 30;
            this.toolPoly.Name = "toolPoly";
            this.toolPoly.Tag = "toolPoly";
            // 
            // toolText
            // 
            this.toolText.ImageIndex = 31;
            this.toolText.Name = "toolText";
            this.toolText.Tag = "toolText";
            // 
            // UCduAddMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DTB1);
            this.Name = "UCduAddMap";
            this.Size = new System.Drawing.Size(27, 420);
            this.Load += new System.EventHandler(this.UCduAddMap_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void UCduAddMap_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Dispatches on the clicked button's Tag string. Any tag other than the three cases,
        /// including selectNone and toolText, matches nothing and does nothing.
        /// </summary>
        private void DTB1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            try
            {
                // The MapToolBarButtons set no Tag, so a click on one of them returns here.
                if (e.Button.Tag == null) return;
                switch (e.Button.Tag.ToString())
                {
                    case "toolPoint":
                        if (_symbolStyleDlg == null)
                        {
                            _symbolStyleDlg = new SymbolStyleDlg();
                        }
                        // On Cancel, tcs is left unchanged and still holds the style from an
                        // earlier OK, or null if there was none.
                        if (_symbolStyleDlg.ShowDialog() == DialogResult.OK)
                        {
                            tcs = new CompositeStyle(_symbolStyleDlg.SymbolStyle);
                        }
                        // When _iFlag is nonzero and the dialog returned OK, the chosen style is
                        // applied at once.
                        if (_iFlag != 0 && _symbolStyleDlg.DialogResult == DialogResult.OK)
                        {
                            // The check above reads the DialogResult the dialog kept from
                            // ShowDialog. For example, with _iFlag = 1 and Cancel pressed,
                            // EditStyle is not called even if tcs holds an older style.
                            classMapd.EditStyle(_iPrinx, _cLayerTable, tcs);
                        }
                        break;
                    case "toolLine":
                        if (_lineStyleDlg == null)
                        {
                            _lineStyleDlg = new LineStyleDlg();
                        }
                        if (_lineStyleDlg.ShowDialog() == DialogResult.OK)
                        {
                            tcs = new CompositeStyle(_lineStyleDlg.LineStyle);
                        }
                        // Same two-step pattern as for points: store the line style on OK, then
                        // apply it only when _iFlag is nonzero.
                        if (_iFlag != 0 && _lineStyleDlg.DialogResult == DialogResult.OK)
                        {
                            classMapd.EditStyle(_iPrinx, _cLayerTable, tcs);
                        }
                        break;
                    case "toolPoly":
                        if (_areaStyleDlg == null)
                        {
                            _areaStyleDlg = new AreaStyleDlg();
                        }
                        if (_areaStyleDlg.ShowDialog() == DialogResult.OK)
                        {
                            tcs = new CompositeStyle(_areaStyleDlg.AreaStyle);
                        }
                        // Same pattern for area styles: a Cancel leaves both tcs and the layer
                        // unchanged.
                        if (_iFlag != 0 && _areaStyleDlg.DialogResult == DialogResult.OK)
                        {
                            classMapd.EditStyle(_iPrinx, _cLayerTable, tcs);
                        }
                        break;
                }
            }
            catch (Exception ee)
            {
                // Exceptions from the dialogs or from EditStyle are caught here and shown in a
                // message box, so the error does not leave this handler.
                MessageBox.Show("任务异常..." + ee.Message);
            }
        }
        /// <summary>
        /// These statics are shared by all instances. tcs holds the last style confirmed with OK.
        /// When _iFlag is 0, a choice is only stored in tcs and not applied.
        /// </summary>
        public static CompositeStyle tcs = null;
        public static int _iFlag = 0;
        public static int _iPrinx = 0;
        public static string _cLayerTable = "";

    }
}
