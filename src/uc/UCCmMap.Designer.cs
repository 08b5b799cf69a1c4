namespace ClassBasic.uc
{
    partial class UCCmMap
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCmMap));
            this.mapEye = new MapInfo.Windows.Controls.MapControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMIP = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIN = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIViewList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mTB1 = new MapInfo.Windows.Controls.MapToolBar();
            this.toolViewEntire = new System.Windows.Forms.ToolBarButton();
            this.mapToolBarButton3 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.mapToolBarButton4 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.mapToolBarButton5 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.mapToolBarButton6 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.mapToolBarButton1 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.mapToolBarButton7 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.mapToolBarButton8 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.mapToolBarButton9 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.toolSelectNone = new System.Windows.Forms.ToolBarButton();
            this.mapToolBarButton2 = new MapInfo.Windows.Controls.MapToolBarButton();
            this.toolBarRuler = new System.Windows.Forms.ToolBarButton();
            this.toolBarArea = new System.Windows.Forms.ToolBarButton();
            this.mapControl1 = new MapInfo.Windows.Controls.MapControl();
            this.pC2 = new DevExpress.XtraEditors.PanelControl();
            this.pEye = new System.Windows.Forms.Panel();
            this.sC1 = new System.Windows.Forms.SplitContainer();
            this.gCResult = new DevExpress.XtraGrid.GridControl();
            this.gVResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cardView2 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tSBFullMap = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tSCmBZoom = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tSBShowRadiate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tSBMax = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tSLZool = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tSLMapXY = new System.Windows.Forms.ToolStripLabel();
            this.tSBShowGrid = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tSCmBLayers = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tSL3 = new System.Windows.Forms.ToolStripLabel();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC2)).BeginInit();
            this.pC2.SuspendLayout();
            this.pEye.SuspendLayout();
            this.sC1.Panel1.SuspendLayout();
            this.sC1.Panel2.SuspendLayout();
            this.sC1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gVResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mapEye
            // 
            this.mapEye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapEye.IgnoreLostFocusEvent = false;
            this.mapEye.Location = new System.Drawing.Point(0, 0);
            this.mapEye.Name = "mapEye";
            this.mapEye.Size = new System.Drawing.Size(232, 134);
            this.mapEye.TabIndex = 0;
            this.mapEye.Text = "mapControl2";
            this.mapEye.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mapEye_MouseDown);
            this.mapEye.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mapEye_MouseMove);
            this.mapEye.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mapEye_MouseUp);
            this.mapEye.Tools.LeftButtonTool = null;
            this.mapEye.Tools.MiddleButtonTool = null;
            this.mapEye.Tools.RightButtonTool = null;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8,
            this.toolStripMenuItem2,
            this.toolStripMenuItem1,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.TSMIP,
            this.TSMIN,
            this.TSMIViewList,
            this.toolStripMenuItem11,
            this.toolStripMenuItem4,
            this.toolStripSeparator12,
            this.toolStripMenuItem3,
            this.toolStripSeparator13,
            this.TSMExit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 270);
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem8.Text = "选择";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem2.Text = "放大";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem1.Text = "缩小";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem5.Text = "居中";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem6.Text = "移动";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(133, 6);
            // 
            // TSMIP
            // 
            this.TSMIP.Enabled = false;
            this.TSMIP.Name = "TSMIP";
            this.TSMIP.Size = new System.Drawing.Size(136, 22);
            this.TSMIP.Text = "上次";
            this.TSMIP.Click += new System.EventHandler(this.TSMIP_Click);
            // 
            // TSMIN
            // 
            this.TSMIN.Enabled = false;
            this.TSMIN.Name = "TSMIN";
            this.TSMIN.Size = new System.Drawing.Size(136, 22);
            this.TSMIN.Text = "下次";
            this.TSMIN.Click += new System.EventHandler(this.TSMIN_Click);
            // 
            // TSMIViewList
            // 
            this.TSMIViewList.Name = "TSMIViewList";
            this.TSMIViewList.Size = new System.Drawing.Size(136, 22);
            this.TSMIViewList.Text = "历史";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(133, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem4.Text = "显/隐工具栏";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(133, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem3.Text = "显/隐鹰眼";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(133, 6);
            // 
            // TSMExit
            // 
            this.TSMExit.Name = "TSMExit";
            this.TSMExit.Size = new System.Drawing.Size(136, 22);
            this.TSMExit.Text = "退出全屏";
            // 
            // mTB1
            // 
            this.mTB1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolViewEntire,
            this.mapToolBarButton3,
            this.mapToolBarButton4,
            this.mapToolBarButton5,
            this.mapToolBarButton6,
            this.mapToolBarButton1,
            this.mapToolBarButton7,
            this.mapToolBarButton8,
            this.mapToolBarButton9,
            this.toolSelectNone,
            this.mapToolBarButton2,
            this.toolBarRuler,
            this.toolBarArea});
            this.mTB1.Dock = System.Windows.Forms.DockStyle.Right;
            this.mTB1.DropDownArrows = true;
            this.mTB1.Location = new System.Drawing.Point(711, 2);
            this.mTB1.MapControl = this.mapControl1;
            this.mTB1.Name = "mTB1";
            this.mTB1.ShowToolTips = true;
            this.mTB1.Size = new System.Drawing.Size(26, 434);
            this.mTB1.TabIndex = 6;
            this.mTB1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.mapToolBar1_ButtonClick);
            // 
            // toolViewEntire
            // 
            this.toolViewEntire.ImageIndex = 54;
            this.toolViewEntire.Name = "toolViewEntire";
            this.toolViewEntire.Tag = "viewEntire";
            this.toolViewEntire.ToolTipText = "显示全图";
            // 
            // mapToolBarButton3
            // 
            this.mapToolBarButton3.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.ZoomIn;
            this.mapToolBarButton3.Name = "mapToolBarButton3";
            this.mapToolBarButton3.ToolTipText = "放大";
            // 
            // mapToolBarButton4
            // 
            this.mapToolBarButton4.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.ZoomOut;
            this.mapToolBarButton4.Name = "mapToolBarButton4";
            this.mapToolBarButton4.ToolTipText = "缩小";
            // 
            // mapToolBarButton5
            // 
            this.mapToolBarButton5.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.Center;
            this.mapToolBarButton5.Name = "mapToolBarButton5";
            this.mapToolBarButton5.ToolTipText = "中心";
            // 
            // mapToolBarButton6
            // 
            this.mapToolBarButton6.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.Pan;
            this.mapToolBarButton6.Name = "mapToolBarButton6";
            this.mapToolBarButton6.ToolTipText = "平移";
            // 
            // mapToolBarButton1
            // 
            this.mapToolBarButton1.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.Select;
            this.mapToolBarButton1.Name = "mapToolBarButton1";
            this.mapToolBarButton1.ToolTipText = "选择";
            // 
            // mapToolBarButton7
            // 
            this.mapToolBarButton7.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.SelectRect;
            this.mapToolBarButton7.Name = "mapToolBarButton7";
            this.mapToolBarButton7.ToolTipText = "矩形选择";
            // 
            // mapToolBarButton8
            // 
            this.mapToolBarButton8.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.SelectRadius;
            this.mapToolBarButton8.Name = "mapToolBarButton8";
            this.mapToolBarButton8.ToolTipText = "半径选择";
            // 
            // mapToolBarButton9
            // 
            this.mapToolBarButton9.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.SelectPolygon;
            this.mapToolBarButton9.Name = "mapToolBarButton9";
            this.mapToolBarButton9.ToolTipText = "多边形选择";
            // 
            // toolSelectNone
            // 
            this.toolSelectNone.ImageIndex = 48;
            this.toolSelectNone.Name = "toolSelectNone";
            this.toolSelectNone.Tag = "selectNone";
            this.toolSelectNone.ToolTipText = "取消选择";
            // 
            // mapToolBarButton2
            // 
            this.mapToolBarButton2.ButtonType = MapInfo.Windows.Controls.MapToolButtonType.LayerControl;
            this.mapToolBarButton2.Name = "mapToolBarButton2";
            this.mapToolBarButton2.ToolTipText = "图层控制...";
            // 
            // toolBarRuler
            // 
            this.toolBarRuler.ImageIndex = 11;
            this.toolBarRuler.Name = "toolBarRuler";
            this.toolBarRuler.Tag = "ruler";
            this.toolBarRuler.ToolTipText = "测量线距";
            // 
            // toolBarArea
            // 
            this.toolBarArea.ImageIndex = 30;
            this.toolBarArea.Name = "toolBarArea";
            this.toolBarArea.Tag = "Area";
            this.toolBarArea.ToolTipText = "测量面积";
            // 
            // mapControl1
            // 
            this.mapControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.mapControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapControl1.IgnoreLostFocusEvent = false;
            this.mapControl1.Location = new System.Drawing.Point(0, 0);
            this.mapControl1.Name = "mapControl1";
            this.mapControl1.Size = new System.Drawing.Size(705, 426);
            this.mapControl1.TabIndex = 2;
            this.mapControl1.Text = "mapControl1";
            this.mapControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mapControl1_MouseMove);
            this.mapControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mapControl1_MouseDoubleClick);
            this.mapControl1.Tools.LeftButtonTool = null;
            this.mapControl1.Tools.MiddleButtonTool = null;
            this.mapControl1.Tools.RightButtonTool = null;
            // 
            // pC2
            // 
            this.pC2.Controls.Add(this.pEye);
            this.pC2.Controls.Add(this.sC1);
            this.pC2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pC2.Location = new System.Drawing.Point(2, 2);
            this.pC2.Name = "pC2";
            this.pC2.Size = new System.Drawing.Size(709, 434);
            this.pC2.TabIndex = 5;
            // 
            // pEye
            // 
            this.pEye.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pEye.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pEye.Controls.Add(this.mapEye);
            this.pEye.Location = new System.Drawing.Point(3, 294);
            this.pEye.Name = "pEye";
            this.pEye.Size = new System.Drawing.Size(234, 136);
            this.pEye.TabIndex = 0;
            // 
            // sC1
            // 
            this.sC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sC1.Location = new System.Drawing.Point(2, 2);
            this.sC1.Name = "sC1";
            this.sC1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sC1.Panel1
            // 
            this.sC1.Panel1.Controls.Add(this.mapControl1);
            // 
            // sC1.Panel2
            // 
            this.sC1.Panel2.Controls.Add(this.gCResult);
            this.sC1.Panel2MinSize = 0;
            this.sC1.Size = new System.Drawing.Size(705, 430);
            this.sC1.SplitterDistance = 426;
            this.sC1.TabIndex = 2;
            // 
            // gCResult
            // 
            this.gCResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCResult.EmbeddedNavigator.Name = "";
            gridLevelNode1.RelationName = "Level1";
            this.gCResult.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gCResult.Location = new System.Drawing.Point(0, 0);
            this.gCResult.MainView = this.gVResult;
            this.gCResult.Name = "gCResult";
            this.gCResult.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4,
            this.repositoryItemLookUpEdit6,
            this.repositoryItemLookUpEdit7});
            this.gCResult.Size = new System.Drawing.Size(705, 0);
            this.gCResult.TabIndex = 23;
            this.gCResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gVResult,
            this.cardView2});
            // 
            // gVResult
            // 
            this.gVResult.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gVResult.Appearance.Row.Options.UseBackColor = true;
            this.gVResult.GridControl = this.gCResult;
            this.gVResult.Name = "gVResult";
            this.gVResult.OptionsBehavior.Editable = false;
            this.gVResult.OptionsCustomization.AllowFilter = false;
            this.gVResult.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gVResult.OptionsView.ColumnAutoWidth = false;
            this.gVResult.OptionsView.ShowFooter = true;
            this.gVResult.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TestClassName", "检验医嘱名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SampleName", "标本", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.ReadOnly = true;
            this.repositoryItemLookUpEdit3.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            this.repositoryItemLookUpEdit4.ReadOnly = true;
            this.repositoryItemLookUpEdit4.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // repositoryItemLookUpEdit6
            // 
            this.repositoryItemLookUpEdit6.AutoHeight = false;
            this.repositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit6.Name = "repositoryItemLookUpEdit6";
            // 
            // repositoryItemLookUpEdit7
            // 
            this.repositoryItemLookUpEdit7.AutoHeight = false;
            this.repositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit7.Name = "repositoryItemLookUpEdit7";
            this.repositoryItemLookUpEdit7.ReadOnly = true;
            // 
            // cardView2
            // 
            this.cardView2.Appearance.Card.BackColor = System.Drawing.Color.White;
            this.cardView2.Appearance.Card.Options.UseBackColor = true;
            this.cardView2.FocusedCardTopFieldIndex = 0;
            this.cardView2.GridControl = this.gCResult;
            this.cardView2.Name = "cardView2";
            this.cardView2.OptionsBehavior.Editable = false;
            this.cardView2.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pC2);
            this.panelControl1.Controls.Add(this.mTB1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 25);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(739, 438);
            this.panelControl1.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton9,
            this.toolStripSeparator4,
            this.tSBFullMap,
            this.toolStripSeparator2,
            this.toolStripButton5,
            this.toolStripSeparator8,
            this.toolStripLabel2,
            this.tSCmBZoom,
            this.toolStripSeparator7,
            this.tSBShowRadiate,
            this.toolStripSeparator6,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton10,
            this.toolStripSeparator3,
            this.tSBMax,
            this.toolStripButton4,
            this.toolStripSeparator9});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(739, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton9.Text = "刷新";
            this.toolStripButton9.ToolTipText = "清除所有临时显示内容";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tSBFullMap
            // 
            this.tSBFullMap.Image = ((System.Drawing.Image)(resources.GetObject("tSBFullMap.Image")));
            this.tSBFullMap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBFullMap.Name = "tSBFullMap";
            this.tSBFullMap.Size = new System.Drawing.Size(49, 22);
            this.tSBFullMap.Text = "全图";
            this.tSBFullMap.ToolTipText = "缩放地图到屏幕大小";
            this.tSBFullMap.Click += new System.EventHandler(this.tSBFullMap_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton5.Text = "初始";
            this.toolStripButton5.ToolTipText = "恢复启动时初始大小";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(65, 22);
            this.toolStripLabel2.Text = "缩放级别：";
            // 
            // tSCmBZoom
            // 
            this.tSCmBZoom.AutoSize = false;
            this.tSCmBZoom.DropDownWidth = 50;
            this.tSCmBZoom.Items.AddRange(new object[] {
            "请选择",
            "320000",
            "200000",
            "110000",
            "50000",
            "24000",
            "18000",
            "10000",
            "5000",
            "4000",
            "3000"});
            this.tSCmBZoom.Name = "tSCmBZoom";
            this.tSCmBZoom.Size = new System.Drawing.Size(80, 20);
            this.tSCmBZoom.ToolTipText = "缩放范围";
            this.tSCmBZoom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tSCmBZoom_KeyPress);
            this.tSCmBZoom.SelectedIndexChanged += new System.EventHandler(this.tSCmBZoom_SelectedIndexChanged);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tSBShowRadiate
            // 
            this.tSBShowRadiate.Image = ((System.Drawing.Image)(resources.GetObject("tSBShowRadiate.Image")));
            this.tSBShowRadiate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBShowRadiate.Name = "tSBShowRadiate";
            this.tSBShowRadiate.Size = new System.Drawing.Size(79, 22);
            this.tSBShowRadiate.Tag = "";
            this.tSBShowRadiate.Text = "显/隐辐射";
            this.tSBShowRadiate.ToolTipText = "显示或隐藏辐射层";
            this.tSBShowRadiate.Click += new System.EventHandler(this.tSBShowRadiate_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton2.Text = "导出";
            this.toolStripButton2.ToolTipText = "当前显示地图导出为图片";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton10.Text = "打印";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tSBMax
            // 
            this.tSBMax.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tSBMax.Image = ((System.Drawing.Image)(resources.GetObject("tSBMax.Image")));
            this.tSBMax.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBMax.Name = "tSBMax";
            this.tSBMax.Size = new System.Drawing.Size(49, 22);
            this.tSBMax.Text = "全屏";
            this.tSBMax.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(79, 22);
            this.toolStripButton4.Text = "显/隐鹰眼";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AllowItemReorder = true;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSLZool,
            this.toolStripSeparator5,
            this.tSLMapXY,
            this.tSBShowGrid,
            this.toolStripSeparator11,
            this.toolStripButton1,
            this.tSCmBLayers,
            this.toolStripLabel1,
            this.toolStripSeparator10,
            this.tSL3});
            this.toolStrip2.Location = new System.Drawing.Point(0, 463);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(739, 25);
            this.toolStrip2.TabIndex = 24;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tSLZool
            // 
            this.tSLZool.AutoToolTip = true;
            this.tSLZool.ForeColor = System.Drawing.Color.Blue;
            this.tSLZool.Name = "tSLZool";
            this.tSLZool.Size = new System.Drawing.Size(29, 22);
            this.tSLZool.Text = "缩放";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tSLMapXY
            // 
            this.tSLMapXY.AutoToolTip = true;
            this.tSLMapXY.ForeColor = System.Drawing.Color.Blue;
            this.tSLMapXY.Name = "tSLMapXY";
            this.tSLMapXY.Size = new System.Drawing.Size(29, 22);
            this.tSLMapXY.Text = "坐标";
            this.tSLMapXY.ToolTipText = "坐标";
            // 
            // tSBShowGrid
            // 
            this.tSBShowGrid.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tSBShowGrid.Image = ((System.Drawing.Image)(resources.GetObject("tSBShowGrid.Image")));
            this.tSBShowGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBShowGrid.Name = "tSBShowGrid";
            this.tSBShowGrid.Size = new System.Drawing.Size(73, 22);
            this.tSBShowGrid.Text = "显隐表格";
            this.tSBShowGrid.Click += new System.EventHandler(this.tSBShowGrid_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(79, 22);
            this.toolStripButton1.Text = "显/隐图层";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tSCmBLayers
            // 
            this.tSCmBLayers.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tSCmBLayers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tSCmBLayers.MaxDropDownItems = 30;
            this.tSCmBLayers.Name = "tSCmBLayers";
            this.tSCmBLayers.Size = new System.Drawing.Size(80, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(59, 22);
            this.toolStripLabel1.Text = "图层列表:";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // tSL3
            // 
            this.tSL3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tSL3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSL3.Name = "tSL3";
            this.tSL3.Size = new System.Drawing.Size(89, 22);
            this.tSL3.Text = "当前所选工具：";
            this.tSL3.Visible = false;
            // 
            // UCCmMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.toolStrip2);
            this.Name = "UCCmMap";
            this.Size = new System.Drawing.Size(739, 488);
            this.Load += new System.EventHandler(this.UCCmMap_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC2)).EndInit();
            this.pC2.ResumeLayout(false);
            this.pEye.ResumeLayout(false);
            this.sC1.Panel1.ResumeLayout(false);
            this.sC1.Panel2.ResumeLayout(false);
            this.sC1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gVResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem TSMIP;
        private System.Windows.Forms.ToolStripMenuItem TSMIN;
        private System.Windows.Forms.ToolStripMenuItem TSMIViewList;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton1;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton3;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton4;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton5;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton6;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton7;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton8;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton9;
        private MapInfo.Windows.Controls.MapToolBarButton mapToolBarButton2;
        private DevExpress.XtraEditors.PanelControl pC2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tSBFullMap;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox tSCmBZoom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        public System.Windows.Forms.ToolStripButton tSBShowRadiate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        public System.Windows.Forms.ToolStripLabel tSLZool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripLabel tSLMapXY;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolBarButton toolViewEntire;
        private System.Windows.Forms.ToolBarButton toolSelectNone;
        private System.Windows.Forms.ToolBarButton toolBarRuler;
        private System.Windows.Forms.ToolBarButton toolBarArea;
        private System.Windows.Forms.ToolStripLabel tSL3;
        public System.Windows.Forms.Panel pEye;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit7;
        private DevExpress.XtraGrid.Views.Card.CardView cardView2;
        public System.Windows.Forms.SplitContainer sC1;
        public DevExpress.XtraGrid.GridControl gCResult;
        public MapInfo.Windows.Controls.MapControl mapControl1;
        public System.Windows.Forms.ToolStripButton tSBShowGrid;
        public DevExpress.XtraGrid.Views.Grid.GridView gVResult;
        public MapInfo.Windows.Controls.MapToolBar mTB1;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        public System.Windows.Forms.ToolStripMenuItem TSMExit;
        public System.Windows.Forms.ToolStripButton tSBMax;
        public MapInfo.Windows.Controls.MapControl mapEye;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        public System.Windows.Forms.ToolStripButton toolStripButton1;
        public System.Windows.Forms.ToolStripComboBox tSCmBLayers;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
    }
}
