namespace telbeZo.GpsTracker
{
    partial class UCGpsTracker_Speed
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint(new System.DateTime(2009, 1, 1, 5, 50, 0, 0), new object[] {
            10D});
            DevExpress.XtraCharts.PointSeriesView pointSeriesView1 = new DevExpress.XtraCharts.PointSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointSeriesView pointSeriesView2 = new DevExpress.XtraCharts.PointSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel3 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointSeriesView pointSeriesView3 = new DevExpress.XtraCharts.PointSeriesView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.labelControl_MaxSpeed = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_AvgSpeed = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_TotalDistance = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_MaxSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_AvgSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_TotalDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_MaxSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_AvgSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TotalDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chartControl);
            this.layoutControl1.Controls.Add(this.labelControl_MaxSpeed);
            this.layoutControl1.Controls.Add(this.labelControl_AvgSpeed);
            this.layoutControl1.Controls.Add(this.labelControl_TotalDistance);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(853, 516);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chartControl
            // 
            this.chartControl.AppearanceName = "Pastel Kit";
            xyDiagram1.AxisX.DateTimeGridAlignment = DevExpress.XtraCharts.DateTimeMeasurementUnit.Minute;
            xyDiagram1.AxisX.DateTimeMeasureUnit = DevExpress.XtraCharts.DateTimeMeasurementUnit.Minute;
            xyDiagram1.AxisX.DateTimeOptions.Format = DevExpress.XtraCharts.DateTimeFormat.ShortTime;
            xyDiagram1.AxisX.Label.Staggered = true;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Title.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            xyDiagram1.AxisX.Title.Visible = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Title.Visible = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl.Diagram = xyDiagram1;
            this.chartControl.Location = new System.Drawing.Point(2, 2);
            this.chartControl.Name = "chartControl";
            this.chartControl.PaletteName = "Mixed";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel2.LineVisible = true;
            pointSeriesLabel2.Visible = false;
            series1.Label = pointSeriesLabel2;
            series1.Name = "Series 1";
            series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint1});
            series1.ShowInLegend = false;
            pointSeriesView1.PointMarkerOptions.Size = 10;
            series1.View = pointSeriesView1;
            pointSeriesLabel1.LineVisible = true;
            series2.Label = pointSeriesLabel1;
            series2.Name = "Series 2";
            pointSeriesView2.PointMarkerOptions.Size = 10;
            series2.View = pointSeriesView2;
            this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            pointSeriesLabel3.LineVisible = true;
            this.chartControl.SeriesTemplate.Label = pointSeriesLabel3;
            pointSeriesView3.PointMarkerOptions.Size = 10;
            this.chartControl.SeriesTemplate.View = pointSeriesView3;
            this.chartControl.Size = new System.Drawing.Size(849, 495);
            this.chartControl.TabIndex = 5;
            this.chartControl.ObjectHotTracked += new DevExpress.XtraCharts.HotTrackEventHandler(this.chartControl_ObjectHotTracked);
            this.chartControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartControl_MouseDown);
            this.chartControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartControl_MouseMove);
            this.chartControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartControl_MouseUp);
            // 
            // labelControl_MaxSpeed
            // 
            this.labelControl_MaxSpeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MaxSpeed.Appearance.Options.UseFont = true;
            this.labelControl_MaxSpeed.Location = new System.Drawing.Point(2, 501);
            this.labelControl_MaxSpeed.Name = "labelControl_MaxSpeed";
            this.labelControl_MaxSpeed.Size = new System.Drawing.Size(75, 13);
            this.labelControl_MaxSpeed.StyleController = this.layoutControl1;
            this.labelControl_MaxSpeed.TabIndex = 6;
            this.labelControl_MaxSpeed.Text = "labelControl1";
            // 
            // labelControl_AvgSpeed
            // 
            this.labelControl_AvgSpeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AvgSpeed.Appearance.Options.UseFont = true;
            this.labelControl_AvgSpeed.Location = new System.Drawing.Point(81, 501);
            this.labelControl_AvgSpeed.Name = "labelControl_AvgSpeed";
            this.labelControl_AvgSpeed.Size = new System.Drawing.Size(75, 13);
            this.labelControl_AvgSpeed.StyleController = this.layoutControl1;
            this.labelControl_AvgSpeed.TabIndex = 7;
            this.labelControl_AvgSpeed.Text = "labelControl2";
            // 
            // labelControl_TotalDistance
            // 
            this.labelControl_TotalDistance.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TotalDistance.Appearance.Options.UseFont = true;
            this.labelControl_TotalDistance.Location = new System.Drawing.Point(776, 501);
            this.labelControl_TotalDistance.Name = "labelControl_TotalDistance";
            this.labelControl_TotalDistance.Size = new System.Drawing.Size(75, 13);
            this.labelControl_TotalDistance.StyleController = this.layoutControl1;
            this.labelControl_TotalDistance.TabIndex = 8;
            this.labelControl_TotalDistance.Text = "labelControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem_MaxSpeed,
            this.layoutControlItem_AvgSpeed,
            this.layoutControlItem_TotalDistance,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(853, 516);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chartControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(853, 499);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem_MaxSpeed
            // 
            this.layoutControlItem_MaxSpeed.Control = this.labelControl_MaxSpeed;
            this.layoutControlItem_MaxSpeed.CustomizationFormText = "layoutControlItem_MaxSpeed";
            this.layoutControlItem_MaxSpeed.Location = new System.Drawing.Point(0, 499);
            this.layoutControlItem_MaxSpeed.Name = "layoutControlItem_MaxSpeed";
            this.layoutControlItem_MaxSpeed.Size = new System.Drawing.Size(79, 17);
            this.layoutControlItem_MaxSpeed.Text = "layoutControlItem_MaxSpeed";
            this.layoutControlItem_MaxSpeed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_MaxSpeed.TextToControlDistance = 0;
            this.layoutControlItem_MaxSpeed.TextVisible = false;
            // 
            // layoutControlItem_AvgSpeed
            // 
            this.layoutControlItem_AvgSpeed.Control = this.labelControl_AvgSpeed;
            this.layoutControlItem_AvgSpeed.CustomizationFormText = "layoutControlItem_AvgSpeed";
            this.layoutControlItem_AvgSpeed.Location = new System.Drawing.Point(79, 499);
            this.layoutControlItem_AvgSpeed.Name = "layoutControlItem_AvgSpeed";
            this.layoutControlItem_AvgSpeed.Size = new System.Drawing.Size(79, 17);
            this.layoutControlItem_AvgSpeed.Text = "layoutControlItem_AvgSpeed";
            this.layoutControlItem_AvgSpeed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_AvgSpeed.TextToControlDistance = 0;
            this.layoutControlItem_AvgSpeed.TextVisible = false;
            // 
            // layoutControlItem_TotalDistance
            // 
            this.layoutControlItem_TotalDistance.Control = this.labelControl_TotalDistance;
            this.layoutControlItem_TotalDistance.CustomizationFormText = "layoutControlItem_TotalDistance";
            this.layoutControlItem_TotalDistance.Location = new System.Drawing.Point(774, 499);
            this.layoutControlItem_TotalDistance.Name = "layoutControlItem_TotalDistance";
            this.layoutControlItem_TotalDistance.Size = new System.Drawing.Size(79, 17);
            this.layoutControlItem_TotalDistance.Text = "layoutControlItem_TotalDistance";
            this.layoutControlItem_TotalDistance.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_TotalDistance.TextToControlDistance = 0;
            this.layoutControlItem_TotalDistance.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(158, 499);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(616, 17);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCGpsTracker_Speed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCGpsTracker_Speed";
            this.Size = new System.Drawing.Size(853, 516);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_MaxSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_AvgSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TotalDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraCharts.ChartControl chartControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl labelControl_AvgSpeed;
        private DevExpress.XtraEditors.LabelControl labelControl_MaxSpeed;
        private DevExpress.XtraEditors.LabelControl labelControl_TotalDistance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_MaxSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_AvgSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_TotalDistance;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
