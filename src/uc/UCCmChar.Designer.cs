namespace ClassBasic.uc
{
    partial class UCCmChar
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView2 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D2 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.HatchFillOptions hatchFillOptions1 = new DevExpress.XtraCharts.HatchFillOptions();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView5 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel4 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions4 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView7 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel5 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions5 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView6 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.RadarDiagram radarDiagram1 = new DevExpress.XtraCharts.RadarDiagram();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RadarAreaSeriesView radarAreaSeriesView1 = new DevExpress.XtraCharts.RadarAreaSeriesView();
            DevExpress.XtraCharts.RadarPointSeriesLabel radarPointSeriesLabel3 = new DevExpress.XtraCharts.RadarPointSeriesLabel();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RadarLineSeriesView radarLineSeriesView4 = new DevExpress.XtraCharts.RadarLineSeriesView();
            DevExpress.XtraCharts.RadarPointSeriesLabel radarPointSeriesLabel4 = new DevExpress.XtraCharts.RadarPointSeriesLabel();
            DevExpress.XtraCharts.RadarLineSeriesView radarLineSeriesView3 = new DevExpress.XtraCharts.RadarLineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView4 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView1 = new DevExpress.XtraCharts.AreaSeriesView();
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView2 = new DevExpress.XtraCharts.AreaSeriesView();
            this.xTC1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.cC1 = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.cC2 = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.cC3 = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.cC4 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.xTC1)).BeginInit();
            this.xTC1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView6)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cC3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarAreaSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarPointSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarLineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarPointSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarLineSeriesView3)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cC4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView2)).BeginInit();
            this.SuspendLayout();
            // 
            // xTC1
            // 
            this.xTC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xTC1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xTC1.Location = new System.Drawing.Point(0, 0);
            this.xTC1.Name = "xTC1";
            this.xTC1.SelectedTabPage = this.xtraTabPage1;
            this.xTC1.Size = new System.Drawing.Size(502, 364);
            this.xTC1.TabIndex = 1;
            this.xTC1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.cC1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(493, 332);
            this.xtraTabPage1.Text = "条型";
            // 
            // cC1
            // 
            this.cC1.AppearanceName = "Pastel Kit";
            xyDiagram1.AxisX.Label.Font = new System.Drawing.Font("Tahoma", 9F);
            xyDiagram1.AxisX.Label.TextColor = System.Drawing.Color.Blue;
            xyDiagram1.AxisX.Interlaced = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            this.cC1.Diagram = xyDiagram1;
            this.cC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cC1.Legend.Visible = false;
            this.cC1.Location = new System.Drawing.Point(0, 0);
            this.cC1.Name = "cC1";
            this.cC1.RuntimeSelection = true;
            series4.Name = "Series 1";
            sideBySideBarSeriesView2.ColorEach = true;
            series4.View = sideBySideBarSeriesView2;
            sideBySideBarSeriesLabel2.HiddenSerializableString = "to be serialized";
            sideBySideBarSeriesLabel2.TextColor = System.Drawing.Color.Blue;
            sideBySideBarSeriesLabel2.BackColor = System.Drawing.Color.Transparent;
            sideBySideBarSeriesLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            sideBySideBarSeriesLabel2.Border.Visible = false;
            series4.Label = sideBySideBarSeriesLabel2;
            series4.PointOptionsTypeName = "PointOptions";
            series5.Name = "Series 2";
            series5.PointOptionsTypeName = "PointOptions";
            this.cC1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series4,
        series5};
            this.cC1.SeriesTemplate.PointOptionsTypeName = "PointOptions";
            this.cC1.Size = new System.Drawing.Size(493, 332);
            this.cC1.TabIndex = 1;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.cC2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(493, 332);
            this.xtraTabPage2.Text = "饼型";
            // 
            // cC2
            // 
            this.cC2.AppearanceName = "Pastel Kit";
            simpleDiagram3D2.RuntimeRotation = true;
            simpleDiagram3D2.RuntimeZooming = true;
            simpleDiagram3D2.RuntimeScrolling = true;
            simpleDiagram3D2.RotationMatrixSerializable = "0.984764695167542;-0.0369282253086567;-0.169927164912224;0;-0.0472670830786228;0.88355541229248;-0.465935826301575;0;0.167346179485321;0.466868847608566;0.868348836898804;0;0;0;0;1";
            this.cC2.Diagram = simpleDiagram3D2;
            this.cC2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cC2.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
            this.cC2.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
            this.cC2.Legend.MarkerSize = new System.Drawing.Size(15, 10);
            this.cC2.Legend.EquallySpacedItems = false;
            this.cC2.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.cC2.Legend.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
            hatchFillOptions1.HatchStyle = System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal;
            this.cC2.Legend.FillStyle.Options = hatchFillOptions1;
            this.cC2.Location = new System.Drawing.Point(0, 0);
            this.cC2.Name = "cC2";
            this.cC2.PaletteName = "Oriel";
            this.cC2.RuntimeSelection = true;
            series7.Name = "Series 2";
            pie3DSeriesView5.ExplodeMode = DevExpress.XtraCharts.PieExplodeMode.All;
            series7.View = pie3DSeriesView5;
            pie3DSeriesLabel4.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Inside;
            pie3DSeriesLabel4.HiddenSerializableString = "to be serialized";
            pie3DSeriesLabel4.TextColor = System.Drawing.Color.Black;
            pie3DSeriesLabel4.BackColor = System.Drawing.Color.Transparent;
            pie3DSeriesLabel4.Border.Thickness = 5;
            pie3DSeriesLabel4.Border.Visible = false;
            pie3DSeriesLabel4.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            pie3DSeriesLabel4.Antialiasing = true;
            series7.Label = pie3DSeriesLabel4;
            piePointOptions4.HiddenSerializableString = "to be serialized";
            piePointOptions4.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions4.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions4.ValueNumericOptions.Precision = 1;
            series7.PointOptions = piePointOptions4;
            series7.PointOptionsTypeName = "PiePointOptions";
            series7.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            series8.Name = "Series 1";
            series8.View = pie3DSeriesView7;
            pie3DSeriesLabel5.HiddenSerializableString = "to be serialized";
            pie3DSeriesLabel5.Visible = false;
            series8.Label = pie3DSeriesLabel5;
            piePointOptions5.PercentOptions.ValuePercentPrecision = 1;
            piePointOptions5.HiddenSerializableString = "to be serialized";
            piePointOptions5.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions5.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions5.ValueNumericOptions.Precision = 1;
            series8.PointOptions = piePointOptions5;
            series8.PointOptionsTypeName = "PiePointOptions";
            this.cC2.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series7,
        series8};
            this.cC2.SeriesTemplate.View = pie3DSeriesView6;
            this.cC2.SeriesTemplate.PointOptionsTypeName = "PiePointOptions";
            this.cC2.Size = new System.Drawing.Size(493, 332);
            this.cC2.TabIndex = 2;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.cC3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(493, 332);
            this.xtraTabPage3.Text = "雷达";
            // 
            // cC3
            // 
            this.cC3.AppearanceName = "Gray";
            radarDiagram1.AxisY.Range.SideMarginsEnabled = true;
            this.cC3.Diagram = radarDiagram1;
            this.cC3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cC3.Legend.Visible = false;
            this.cC3.Location = new System.Drawing.Point(0, 0);
            this.cC3.Name = "cC3";
            this.cC3.PaletteBaseColorNumber = 3;
            this.cC3.PaletteName = "Aspect";
            this.cC3.RuntimeSelection = true;
            series9.Name = "Series 1";
            radarAreaSeriesView1.MarkerOptions.Color = System.Drawing.Color.Blue;
            radarAreaSeriesView1.MarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Hexagon;
            radarAreaSeriesView1.Shadow.Color = System.Drawing.Color.Blue;
            radarAreaSeriesView1.Transparency = ((byte)(220));
            radarAreaSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            series9.View = radarAreaSeriesView1;
            radarPointSeriesLabel3.HiddenSerializableString = "to be serialized";
            radarPointSeriesLabel3.TextColor = System.Drawing.Color.Blue;
            series9.Label = radarPointSeriesLabel3;
            series9.PointOptionsTypeName = "PointOptions";
            series10.Name = "Series 2";
            series10.View = radarLineSeriesView4;
            radarPointSeriesLabel4.HiddenSerializableString = "to be serialized";
            radarPointSeriesLabel4.TextColor = System.Drawing.Color.Blue;
            series10.Label = radarPointSeriesLabel4;
            series10.PointOptionsTypeName = "PointOptions";
            this.cC3.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series9,
        series10};
            this.cC3.SeriesTemplate.View = radarLineSeriesView3;
            this.cC3.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            this.cC3.SeriesTemplate.PointOptionsTypeName = "PointOptions";
            this.cC3.Size = new System.Drawing.Size(493, 332);
            this.cC3.TabIndex = 3;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.cC4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(493, 332);
            this.xtraTabPage4.Text = "折线";
            // 
            // cC4
            // 
            this.cC4.AppearanceName = "Light";
            xyDiagram2.AxisX.Alignment = DevExpress.XtraCharts.AxisAlignment.Zero;
            xyDiagram2.AxisX.Label.Angle = -55;
            xyDiagram2.AxisX.Label.Font = new System.Drawing.Font("Tahoma", 9F);
            xyDiagram2.AxisX.Label.TextColor = System.Drawing.Color.Blue;
            xyDiagram2.AxisX.Interlaced = true;
            xyDiagram2.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram2.AxisX.GridLines.Visible = true;
            xyDiagram2.AxisX.GridLines.MinorVisible = true;
            xyDiagram2.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram2.Shadow.Visible = true;
            this.cC4.Diagram = xyDiagram2;
            this.cC4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cC4.Legend.Visible = false;
            this.cC4.Location = new System.Drawing.Point(0, 0);
            this.cC4.Name = "cC4";
            this.cC4.PaletteBaseColorNumber = 6;
            this.cC4.PaletteName = "Module";
            this.cC4.RuntimeSelection = true;
            series11.Name = "Series 1";
            lineSeriesView4.ColorEach = true;
            lineSeriesView4.LineStyle.Thickness = 3;
            lineSeriesView4.LineMarkerOptions.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            lineSeriesView4.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Hexagon;
            lineSeriesView4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            series11.View = lineSeriesView4;
            series11.PointOptionsTypeName = "PointOptions";
            series12.Name = "Series 2";
            series12.View = areaSeriesView1;
            series12.PointOptionsTypeName = "PointOptions";
            this.cC4.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series11,
        series12};
            this.cC4.SeriesTemplate.View = areaSeriesView2;
            this.cC4.SeriesTemplate.PointOptionsTypeName = "PointOptions";
            this.cC4.Size = new System.Drawing.Size(493, 332);
            this.cC4.TabIndex = 4;
            // 
            // UCCmChar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xTC1);
            this.Name = "UCCmChar";
            this.Size = new System.Drawing.Size(502, 364);
            this.Load += new System.EventHandler(this.UCCmChar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xTC1)).EndInit();
            this.xTC1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cC1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cC2)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(radarDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radarAreaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radarPointSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radarLineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radarPointSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radarLineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cC3)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cC4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xTC1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraCharts.ChartControl cC1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraCharts.ChartControl cC2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraCharts.ChartControl cC3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraCharts.ChartControl cC4;
    }
}
