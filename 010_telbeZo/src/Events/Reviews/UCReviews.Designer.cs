using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Columns;
using telbeZo.DataSets;
using Layout = DevExpress.XtraLayout;

namespace telbeZo.Events.Reviews
{
    partial class UCReviews
    {
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel5 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView4 = new DevExpress.XtraCharts.LineSeriesView();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.richEditControl = new DevExpress.XtraRichEdit.RichEditControl();
            this.textEditTriggerSpeed = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_speed_avg_str = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_speed_max_str = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_gforce_device_str = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_record_date = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_department_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_location_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_idriveid = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_event_type = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_bind_driver_id = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_bind_vehicle_id = new DevExpress.XtraEditors.LookUpEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit_bind_comments = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit_TriggerAddress = new DevExpress.XtraEditors.MemoEdit();
            this.mapReviews = new telbeZo.Events.Reviews.MapReviews();
            this.chartControl_Speed = new DevExpress.XtraCharts.ChartControl();
            this.pbImpact = new DevExpress.XtraEditors.PictureEdit();
            this.radioGroup_bind_event_status = new DevExpress.XtraEditors.RadioGroup();
            this.treeList_Reviews = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bindingSourceTree = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet = new telbeZo.DataSets.EventsReviews();
            this.repositoryItemCheckEdit_Reviews = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit_Reviews = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemRadioEdit_Reviews = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_PbImpact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Speed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_MapReviews = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_TriggerAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_EventStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnPlayEvent = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTriggerSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_speed_avg_str.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_speed_max_str.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_gforce_device_str.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_record_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_department_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_location_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_idriveid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_event_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_driver_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_vehicle_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_comments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_TriggerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Speed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_event_status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Reviews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Reviews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Reviews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioEdit_Reviews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PbImpact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Speed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_MapReviews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TriggerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            this.SuspendLayout();
            //
            // layoutControlMain
            //
            this.layoutControlMain.Controls.Add(this.btnPlayEvent);
            this.layoutControlMain.Controls.Add(this.richEditControl);
            this.layoutControlMain.Controls.Add(this.textEditTriggerSpeed);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_speed_avg_str);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_speed_max_str);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_gforce_device_str);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_record_date);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_department_name);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_location_name);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_idriveid);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_event_type);
            this.layoutControlMain.Controls.Add(this.lookUpEdit_bind_driver_id);
            this.layoutControlMain.Controls.Add(this.lookUpEdit_bind_vehicle_id);
            this.layoutControlMain.Controls.Add(this.btnPrint);
            this.layoutControlMain.Controls.Add(this.btnSave);
            this.layoutControlMain.Controls.Add(this.memoEdit_bind_comments);
            this.layoutControlMain.Controls.Add(this.memoEdit_TriggerAddress);
            this.layoutControlMain.Controls.Add(this.mapReviews);
            this.layoutControlMain.Controls.Add(this.chartControl_Speed);
            this.layoutControlMain.Controls.Add(this.pbImpact);
            this.layoutControlMain.Controls.Add(this.radioGroup_bind_event_status);
            this.layoutControlMain.Controls.Add(this.treeList_Reviews);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point( 0, 0 );
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size( 924, 654 );
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            //
            // richEditControl
            //
            this.richEditControl.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControl.Location = new System.Drawing.Point( 307, 387 );
            this.richEditControl.Name = "richEditControl";
            this.richEditControl.ReadOnly = true;
            this.richEditControl.Size = new System.Drawing.Size( 306, 232 );
            this.richEditControl.TabIndex = 40;
            this.richEditControl.Text = "richEditControl1";
            this.richEditControl.Views.SimpleView.Padding = new System.Windows.Forms.Padding( 4, 4, 4, 0 );
            //
            // textEditTriggerSpeed
            //
            this.textEditTriggerSpeed.Location = new System.Drawing.Point( 400, 297 );
            this.textEditTriggerSpeed.Name = "textEditTriggerSpeed";
            this.textEditTriggerSpeed.Properties.ReadOnly = true;
            this.textEditTriggerSpeed.Size = new System.Drawing.Size( 213, 20 );
            this.textEditTriggerSpeed.StyleController = this.layoutControlMain;
            this.textEditTriggerSpeed.TabIndex = 38;
            //
            // textEdit_bind_speed_avg_str
            //
            this.textEdit_bind_speed_avg_str.Location = new System.Drawing.Point( 400, 273 );
            this.textEdit_bind_speed_avg_str.Name = "textEdit_bind_speed_avg_str";
            this.textEdit_bind_speed_avg_str.Properties.ReadOnly = true;
            this.textEdit_bind_speed_avg_str.Size = new System.Drawing.Size( 213, 20 );
            this.textEdit_bind_speed_avg_str.StyleController = this.layoutControlMain;
            this.textEdit_bind_speed_avg_str.TabIndex = 37;
            //
            // textEdit_bind_speed_max_str
            //
            this.textEdit_bind_speed_max_str.Location = new System.Drawing.Point( 400, 249 );
            this.textEdit_bind_speed_max_str.Name = "textEdit_bind_speed_max_str";
            this.textEdit_bind_speed_max_str.Properties.ReadOnly = true;
            this.textEdit_bind_speed_max_str.Size = new System.Drawing.Size( 213, 20 );
            this.textEdit_bind_speed_max_str.StyleController = this.layoutControlMain;
            this.textEdit_bind_speed_max_str.TabIndex = 36;
            //
            // textEdit_bind_gforce_device_str
            //
            this.textEdit_bind_gforce_device_str.Location = new System.Drawing.Point( 400, 225 );
            this.textEdit_bind_gforce_device_str.Name = "textEdit_bind_gforce_device_str";
            this.textEdit_bind_gforce_device_str.Properties.ReadOnly = true;
            this.textEdit_bind_gforce_device_str.Size = new System.Drawing.Size( 213, 20 );
            this.textEdit_bind_gforce_device_str.StyleController = this.layoutControlMain;
            this.textEdit_bind_gforce_device_str.TabIndex = 35;
            //
            // textEdit_bind_record_date
            //
            this.textEdit_bind_record_date.Location = new System.Drawing.Point( 400, 201 );
            this.textEdit_bind_record_date.Name = "textEdit_bind_record_date";
            this.textEdit_bind_record_date.Properties.DisplayFormat.FormatString = "G";
            this.textEdit_bind_record_date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEdit_bind_record_date.Properties.ReadOnly = true;
            this.textEdit_bind_record_date.Size = new System.Drawing.Size( 213, 20 );
            this.textEdit_bind_record_date.StyleController = this.layoutControlMain;
            this.textEdit_bind_record_date.TabIndex = 34;
            //
            // textEdit_bind_department_name
            //
            this.textEdit_bind_department_name.Location = new System.Drawing.Point( 400, 177 );
            this.textEdit_bind_department_name.Name = "textEdit_bind_department_name";
            this.textEdit_bind_department_name.Properties.ReadOnly = true;
            this.textEdit_bind_department_name.Size = new System.Drawing.Size( 213, 20 );
            this.textEdit_bind_department_name.StyleController = this.layoutControlMain;
            this.textEdit_bind_department_name.TabIndex = 33;
            //
            // textEdit_bind_location_name
            //
            this.textEdit_bind_location_name.Location = new System.Drawing.Point( 400, 153 );
            this.textEdit_bind_location_name.Name = "textEdit_bind_location_name";
            this.textEdit_bind_location_name.Properties.ReadOnly = true;
            this.textEdit_bind_location_name.Size = new System.Drawing.Size( 213, 20 );
            this.textEdit_bind_location_name.StyleController = this.layoutControlMain;
            this.textEdit_bind_location_name.TabIndex = 32;
            //
            // textEdit_bind_idriveid
            //
            this.textEdit_bind_idriveid.Location = new System.Drawing.Point( 400, 129 );
            this.textEdit_bind_idriveid.Name = "textEdit_bind_idriveid";
            this.textEdit_bind_idriveid.Properties.ReadOnly = true;
            this.textEdit_bind_idriveid.Size = new System.Drawing.Size( 213, 20 );
            this.textEdit_bind_idriveid.StyleController = this.layoutControlMain;
            this.textEdit_bind_idriveid.TabIndex = 31;
            //
            // textEdit_bind_event_type
            //
            this.textEdit_bind_event_type.Location = new System.Drawing.Point( 400, 105 );
            this.textEdit_bind_event_type.Name = "textEdit_bind_event_type";
            this.textEdit_bind_event_type.Properties.ReadOnly = true;
            this.textEdit_bind_event_type.Size = new System.Drawing.Size( 213, 20 );
            this.textEdit_bind_event_type.StyleController = this.layoutControlMain;
            this.textEdit_bind_event_type.TabIndex = 30;
            //
            // lookUpEdit_bind_driver_id
            //
            this.lookUpEdit_bind_driver_id.Location = new System.Drawing.Point( 400, 31 );
            this.lookUpEdit_bind_driver_id.Name = "lookUpEdit_bind_driver_id";
            this.lookUpEdit_bind_driver_id.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[]
            {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			} );
            this.lookUpEdit_bind_driver_id.Properties.NullText = "";
            this.lookUpEdit_bind_driver_id.Size = new System.Drawing.Size( 213, 20 );
            this.lookUpEdit_bind_driver_id.StyleController = this.layoutControlMain;
            this.lookUpEdit_bind_driver_id.TabIndex = 29;
            //
            // lookUpEdit_bind_vehicle_id
            //
            this.lookUpEdit_bind_vehicle_id.Location = new System.Drawing.Point( 400, 7 );
            this.lookUpEdit_bind_vehicle_id.Name = "lookUpEdit_bind_vehicle_id";
            this.lookUpEdit_bind_vehicle_id.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[]
            {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			} );
            this.lookUpEdit_bind_vehicle_id.Properties.NullText = "";
            this.lookUpEdit_bind_vehicle_id.Size = new System.Drawing.Size( 213, 20 );
            this.lookUpEdit_bind_vehicle_id.StyleController = this.layoutControlMain;
            this.lookUpEdit_bind_vehicle_id.TabIndex = 28;
            //
            // btnPrint
            //
            this.btnPrint.Location = new System.Drawing.Point( 157, 624 );
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size( 146, 22 );
            this.btnPrint.StyleController = this.layoutControlMain;
            this.btnPrint.TabIndex = 27;
            this.btnPrint.Text = "Export / Print";
            this.btnPrint.Click += new System.EventHandler( this.btnPrint_Click );
            //
            // btnSave
            //
            this.btnSave.Location = new System.Drawing.Point( 7, 624 );
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size( 146, 22 );
            this.btnSave.StyleController = this.layoutControlMain;
            this.btnSave.TabIndex = 26;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler( this.btnSave_Click );
            //
            // memoEdit_bind_comments
            //
            this.memoEdit_bind_comments.Location = new System.Drawing.Point( 400, 55 );
            this.memoEdit_bind_comments.Name = "memoEdit_bind_comments";
            this.memoEdit_bind_comments.Size = new System.Drawing.Size( 213, 46 );
            this.memoEdit_bind_comments.StyleController = this.layoutControlMain;
            this.memoEdit_bind_comments.TabIndex = 25;
            //
            // memoEdit_TriggerAddress
            //
            this.memoEdit_TriggerAddress.Location = new System.Drawing.Point( 400, 321 );
            this.memoEdit_TriggerAddress.Name = "memoEdit_TriggerAddress";
            this.memoEdit_TriggerAddress.Properties.ReadOnly = true;
            this.memoEdit_TriggerAddress.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit_TriggerAddress.Size = new System.Drawing.Size( 213, 46 );
            this.memoEdit_TriggerAddress.StyleController = this.layoutControlMain;
            this.memoEdit_TriggerAddress.TabIndex = 18;
            //
            // mapReviews
            //
            this.mapReviews.Location = new System.Drawing.Point( 617, 7 );
            this.mapReviews.MinimumSize = new System.Drawing.Size( 20, 20 );
            this.mapReviews.Name = "mapReviews";
            this.mapReviews.ScrollBarsEnabled = false;
            this.mapReviews.Size = new System.Drawing.Size( 296, 306 );
            this.mapReviews.TabIndex = 23;
            //
            // chartControl_Speed
            //
            this.chartControl_Speed.AppearanceName = "Pastel Kit";
            xyDiagram2.AxisX.DateTimeGridAlignment = DevExpress.XtraCharts.DateTimeMeasurementUnit.Minute;
            xyDiagram2.AxisX.DateTimeMeasureUnit = DevExpress.XtraCharts.DateTimeMeasurementUnit.Minute;
            xyDiagram2.AxisX.DateTimeOptions.Format = DevExpress.XtraCharts.DateTimeFormat.ShortTime;
            xyDiagram2.AxisX.Label.Staggered = true;
            xyDiagram2.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram2.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram2.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl_Speed.Diagram = xyDiagram2;
            this.chartControl_Speed.Legend.Visible = false;
            this.chartControl_Speed.Location = new System.Drawing.Point( 617, 429 );
            this.chartControl_Speed.Name = "chartControl_Speed";
            this.chartControl_Speed.PaletteName = "Mixed";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel1.LineVisible = true;
            pointSeriesLabel1.Visible = false;
            series1.Label = pointSeriesLabel1;
            series1.Name = "Series 1";
            lineSeriesView2.LineMarkerOptions.Visible = false;
            series1.View = lineSeriesView2;
            pointSeriesLabel2.LineVisible = true;
            series2.Label = pointSeriesLabel2;
            series2.Name = "Series 2";
            series2.View = lineSeriesView3;
            this.chartControl_Speed.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
			series1,
			series2};
            pointSeriesLabel5.LineVisible = true;
            this.chartControl_Speed.SeriesTemplate.Label = pointSeriesLabel5;
            this.chartControl_Speed.SeriesTemplate.View = lineSeriesView4;
            this.chartControl_Speed.Size = new System.Drawing.Size( 296, 191 );
            this.chartControl_Speed.TabIndex = 22;
            //
            // pbImpact
            //
            this.pbImpact.Location = new System.Drawing.Point( 615, 315 );
            this.pbImpact.Name = "pbImpact";
            this.pbImpact.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbImpact.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbImpact.Size = new System.Drawing.Size( 300, 112 );
            this.pbImpact.StyleController = this.layoutControlMain;
            this.pbImpact.TabIndex = 7;
            //
            // radioGroup_bind_event_status
            //
            this.radioGroup_bind_event_status.Location = new System.Drawing.Point( 7, 7 );
            this.radioGroup_bind_event_status.Name = "radioGroup_bind_event_status";
            this.radioGroup_bind_event_status.Properties.Columns = 2;
            this.radioGroup_bind_event_status.Properties.Items.AddRange( new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Nothing important"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Reviewed"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Incident")} );
            this.radioGroup_bind_event_status.Size = new System.Drawing.Size( 296, 46 );
            this.radioGroup_bind_event_status.StyleController = this.layoutControlMain;
            this.radioGroup_bind_event_status.TabIndex = 24;
            //
            // treeList_Reviews
            //
            this.treeList_Reviews.Columns.AddRange( new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.treeListColumn1,
			this.treeListColumn2,
			this.treeListColumn3,
			this.treeListColumn4,
			this.treeListColumn5} );
            this.treeList_Reviews.DataSource = this.bindingSourceTree;
            this.treeList_Reviews.Location = new System.Drawing.Point( 7, 57 );
            this.treeList_Reviews.Name = "treeList_Reviews";
            this.treeList_Reviews.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList_Reviews.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeList_Reviews.OptionsView.AutoWidth = false;
            this.treeList_Reviews.OptionsView.ShowIndicator = false;
            this.treeList_Reviews.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEdit_Reviews,
			this.repositoryItemTextEdit_Reviews,
			this.repositoryItemRadioEdit_Reviews} );
            this.treeList_Reviews.Size = new System.Drawing.Size( 296, 561 );
            this.treeList_Reviews.TabIndex = 6;
            //
            // treeListColumn1
            //
            this.treeListColumn1.Caption = "Reviews";
            this.treeListColumn1.FieldName = "ReviewName";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowFocus = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 240;
            //
            // treeListColumn2
            //
            this.treeListColumn2.Caption = " ";
            this.treeListColumn2.FieldName = "ReviewSelected";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowMove = false;
            this.treeListColumn2.OptionsColumn.AllowSize = false;
            this.treeListColumn2.OptionsColumn.AllowSort = false;
            this.treeListColumn2.OptionsColumn.FixedWidth = true;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 35;
            //
            // treeListColumn3
            //
            this.treeListColumn3.Caption = "treeListColumn3";
            this.treeListColumn3.FieldName = "IsRadio";
            this.treeListColumn3.Name = "treeListColumn3";
            //
            // treeListColumn4
            //
            this.treeListColumn4.Caption = "treeListColumn4";
            this.treeListColumn4.FieldName = "GroupID";
            this.treeListColumn4.Name = "treeListColumn4";
            //
            // treeListColumn5
            //
            this.treeListColumn5.Caption = "treeListColumn5";
            this.treeListColumn5.FieldName = "ReviewID";
            this.treeListColumn5.Name = "treeListColumn5";
            //
            // bindingSourceTree
            //
            this.bindingSourceTree.DataMember = "ReviewsTree";
            this.bindingSourceTree.DataSource = this.dataSet;
            //
            // dataSet
            //
            this.dataSet.DataSetName = "EventsReviews";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // repositoryItemCheckEdit_Reviews
            //
            this.repositoryItemCheckEdit_Reviews.AllowFocused = false;
            this.repositoryItemCheckEdit_Reviews.AutoHeight = false;
            this.repositoryItemCheckEdit_Reviews.Name = "repositoryItemCheckEdit_Reviews";
            //
            // repositoryItemTextEdit_Reviews
            //
            this.repositoryItemTextEdit_Reviews.AutoHeight = false;
            this.repositoryItemTextEdit_Reviews.Name = "repositoryItemTextEdit_Reviews";
            this.repositoryItemTextEdit_Reviews.ReadOnly = true;
            //
            // repositoryItemRadioEdit_Reviews
            //
            this.repositoryItemRadioEdit_Reviews.AutoHeight = false;
            this.repositoryItemRadioEdit_Reviews.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.repositoryItemRadioEdit_Reviews.Name = "repositoryItemRadioEdit_Reviews";
            this.repositoryItemRadioEdit_Reviews.RadioGroupIndex = 0;
            //
            // layoutControlGroupMain
            //
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutControlItem_PbImpact,
			this.layoutControlItem_Speed,
			this.layoutControlItem_MapReviews,
			this.layoutControlItem_TriggerAddress,
			this.layoutControlItem_EventStatus,
			this.layoutControlItem3,
			this.layoutControlItem4,
			this.layoutControlItem5,
			this.layoutControlItem6,
			this.layoutControlItem7,
			this.layoutControlItem8,
			this.layoutControlItem9,
			this.layoutControlItem10,
			this.layoutControlItem11,
			this.layoutControlItem12,
			this.layoutControlItem13,
			this.layoutControlItem14,
			this.layoutControlItem15,
			this.layoutControlItem2,
			this.layoutControlItem17,
            this.layoutControlItem16} );
            this.layoutControlGroupMain.Location = new System.Drawing.Point( 0, 0 );
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding( 5, 5, 5, 5 );
            this.layoutControlGroupMain.Size = new System.Drawing.Size( 924, 654 );
            this.layoutControlGroupMain.Spacing = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.treeList_Reviews;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point( 0, 50 );
            this.layoutControlItem1.MaxSize = new System.Drawing.Size( 300, 565 );
            this.layoutControlItem1.MinSize = new System.Drawing.Size( 300, 565 );
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size( 300, 567 );
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size( 0, 0 );
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            //
            // layoutControlItem_PbImpact
            //
            this.layoutControlItem_PbImpact.Control = this.pbImpact;
            this.layoutControlItem_PbImpact.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem_PbImpact.Location = new System.Drawing.Point( 610, 310 );
            this.layoutControlItem_PbImpact.MaxSize = new System.Drawing.Size( 300, 112 );
            this.layoutControlItem_PbImpact.MinSize = new System.Drawing.Size( 300, 112 );
            this.layoutControlItem_PbImpact.Name = "layoutControlItem_PbImpact";
            this.layoutControlItem_PbImpact.Padding = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
            this.layoutControlItem_PbImpact.Size = new System.Drawing.Size( 304, 112 );
            this.layoutControlItem_PbImpact.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_PbImpact.Text = "layoutControlItem_PbImpact";
            this.layoutControlItem_PbImpact.TextSize = new System.Drawing.Size( 0, 0 );
            this.layoutControlItem_PbImpact.TextToControlDistance = 0;
            this.layoutControlItem_PbImpact.TextVisible = false;
            //
            // layoutControlItem_Speed
            //
            this.layoutControlItem_Speed.Control = this.chartControl_Speed;
            this.layoutControlItem_Speed.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem_Speed.Location = new System.Drawing.Point( 610, 422 );
            this.layoutControlItem_Speed.MaxSize = new System.Drawing.Size( 300, 195 );
            this.layoutControlItem_Speed.MinSize = new System.Drawing.Size( 300, 195 );
            this.layoutControlItem_Speed.Name = "layoutControlItem_Speed";
            this.layoutControlItem_Speed.Size = new System.Drawing.Size( 304, 195 );
            this.layoutControlItem_Speed.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Speed.Text = "layoutControlItem_Speed";
            this.layoutControlItem_Speed.TextSize = new System.Drawing.Size( 0, 0 );
            this.layoutControlItem_Speed.TextToControlDistance = 0;
            this.layoutControlItem_Speed.TextVisible = false;
            //
            // layoutControlItem_MapReviews
            //
            this.layoutControlItem_MapReviews.Control = this.mapReviews;
            this.layoutControlItem_MapReviews.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem_MapReviews.Location = new System.Drawing.Point( 610, 0 );
            this.layoutControlItem_MapReviews.MaxSize = new System.Drawing.Size( 300, 310 );
            this.layoutControlItem_MapReviews.MinSize = new System.Drawing.Size( 300, 310 );
            this.layoutControlItem_MapReviews.Name = "layoutControlItem_MapReviews";
            this.layoutControlItem_MapReviews.Size = new System.Drawing.Size( 304, 310 );
            this.layoutControlItem_MapReviews.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_MapReviews.Text = "layoutControlItem_MapReviews";
            this.layoutControlItem_MapReviews.TextSize = new System.Drawing.Size( 0, 0 );
            this.layoutControlItem_MapReviews.TextToControlDistance = 0;
            this.layoutControlItem_MapReviews.TextVisible = false;
            //
            // layoutControlItem_TriggerAddress
            //
            this.layoutControlItem_TriggerAddress.Control = this.memoEdit_TriggerAddress;
            this.layoutControlItem_TriggerAddress.CustomizationFormText = "Trigger address";
            this.layoutControlItem_TriggerAddress.Location = new System.Drawing.Point( 300, 314 );
            this.layoutControlItem_TriggerAddress.MaxSize = new System.Drawing.Size( 310, 50 );
            this.layoutControlItem_TriggerAddress.MinSize = new System.Drawing.Size( 310, 50 );
            this.layoutControlItem_TriggerAddress.Name = "layoutControlItem_TriggerAddress";
            this.layoutControlItem_TriggerAddress.Size = new System.Drawing.Size( 310, 50 );
            this.layoutControlItem_TriggerAddress.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_TriggerAddress.Text = "Trigger address";
            this.layoutControlItem_TriggerAddress.TextSize = new System.Drawing.Size( 89, 13 );
            //
            // layoutControlItem_EventStatus
            //
            this.layoutControlItem_EventStatus.Control = this.radioGroup_bind_event_status;
            this.layoutControlItem_EventStatus.CustomizationFormText = "layoutControlItem_EventStatus";
            this.layoutControlItem_EventStatus.Location = new System.Drawing.Point( 0, 0 );
            this.layoutControlItem_EventStatus.MaxSize = new System.Drawing.Size( 300, 50 );
            this.layoutControlItem_EventStatus.MinSize = new System.Drawing.Size( 300, 50 );
            this.layoutControlItem_EventStatus.Name = "layoutControlItem_EventStatus";
            this.layoutControlItem_EventStatus.Size = new System.Drawing.Size( 300, 50 );
            this.layoutControlItem_EventStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_EventStatus.Text = "layoutControlItem_EventStatus";
            this.layoutControlItem_EventStatus.TextSize = new System.Drawing.Size( 0, 0 );
            this.layoutControlItem_EventStatus.TextToControlDistance = 0;
            this.layoutControlItem_EventStatus.TextVisible = false;
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.Control = this.btnSave;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point( 0, 617 );
            this.layoutControlItem3.MaxSize = new System.Drawing.Size( 150, 26 );
            this.layoutControlItem3.MinSize = new System.Drawing.Size( 150, 26 );
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size( 150, 27 );
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size( 0, 0 );
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.btnPrint;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point( 150, 617 );
            this.layoutControlItem4.MaxSize = new System.Drawing.Size( 150, 26 );
            this.layoutControlItem4.MinSize = new System.Drawing.Size( 150, 26 );
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size( 150, 27 );
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size( 0, 0 );
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            //
            // layoutControlItem5
            //
            this.layoutControlItem5.Control = this.lookUpEdit_bind_vehicle_id;
            this.layoutControlItem5.CustomizationFormText = "Vehicle";
            this.layoutControlItem5.Location = new System.Drawing.Point( 300, 0 );
            this.layoutControlItem5.MaxSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem5.MinSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Vehicle";
            this.layoutControlItem5.TextSize = new System.Drawing.Size( 89, 13 );
            //
            // layoutControlItem6
            //
            this.layoutControlItem6.Control = this.lookUpEdit_bind_driver_id;
            this.layoutControlItem6.CustomizationFormText = "Driver";
            this.layoutControlItem6.Location = new System.Drawing.Point( 300, 24 );
            this.layoutControlItem6.MaxSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem6.MinSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Driver";
            this.layoutControlItem6.TextSize = new System.Drawing.Size( 89, 13 );
            //
            // layoutControlItem7
            //
            this.layoutControlItem7.Control = this.textEdit_bind_event_type;
            this.layoutControlItem7.CustomizationFormText = "Event type";
            this.layoutControlItem7.Location = new System.Drawing.Point( 300, 98 );
            this.layoutControlItem7.MaxSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem7.MinSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Event type";
            this.layoutControlItem7.TextSize = new System.Drawing.Size( 89, 13 );
            //
            // layoutControlItem8
            //
            this.layoutControlItem8.Control = this.textEdit_bind_idriveid;
            this.layoutControlItem8.CustomizationFormText = "Event ID";
            this.layoutControlItem8.Location = new System.Drawing.Point( 300, 122 );
            this.layoutControlItem8.MaxSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem8.MinSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Event ID";
            this.layoutControlItem8.TextSize = new System.Drawing.Size( 89, 13 );
            //
            // layoutControlItem9
            //
            this.layoutControlItem9.Control = this.textEdit_bind_location_name;
            this.layoutControlItem9.CustomizationFormText = "Location";
            this.layoutControlItem9.Location = new System.Drawing.Point( 300, 146 );
            this.layoutControlItem9.MaxSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem9.MinSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Location";
            this.layoutControlItem9.TextSize = new System.Drawing.Size( 89, 13 );
            //
            // layoutControlItem10
            //
            this.layoutControlItem10.Control = this.textEdit_bind_department_name;
            this.layoutControlItem10.CustomizationFormText = "Group/department";
            this.layoutControlItem10.Location = new System.Drawing.Point( 300, 170 );
            this.layoutControlItem10.MaxSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem10.MinSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Group/department";
            this.layoutControlItem10.TextSize = new System.Drawing.Size( 89, 13 );
            //
            // layoutControlItem11
            //
            this.layoutControlItem11.Control = this.textEdit_bind_record_date;
            this.layoutControlItem11.CustomizationFormText = "Record date";
            this.layoutControlItem11.Location = new System.Drawing.Point( 300, 194 );
            this.layoutControlItem11.MaxSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem11.MinSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Record date";
            this.layoutControlItem11.TextSize = new System.Drawing.Size( 89, 13 );
            //
            // layoutControlItem12
            //
            this.layoutControlItem12.Control = this.textEdit_bind_gforce_device_str;
            this.layoutControlItem12.CustomizationFormText = "G-Force on device";
            this.layoutControlItem12.Location = new System.Drawing.Point( 300, 218 );
            this.layoutControlItem12.MaxSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem12.MinSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "G-Force on device";
            this.layoutControlItem12.TextSize = new System.Drawing.Size( 89, 13 );
            //
            // layoutControlItem13
            //
            this.layoutControlItem13.Control = this.textEdit_bind_speed_max_str;
            this.layoutControlItem13.CustomizationFormText = "Max speed";
            this.layoutControlItem13.Location = new System.Drawing.Point( 300, 242 );
            this.layoutControlItem13.MaxSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem13.MinSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Max speed";
            this.layoutControlItem13.TextSize = new System.Drawing.Size( 89, 13 );
            //
            // layoutControlItem14
            //
            this.layoutControlItem14.Control = this.textEdit_bind_speed_avg_str;
            this.layoutControlItem14.CustomizationFormText = "Avg speed";
            this.layoutControlItem14.Location = new System.Drawing.Point( 300, 266 );
            this.layoutControlItem14.MaxSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem14.MinSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Avg speed";
            this.layoutControlItem14.TextSize = new System.Drawing.Size( 89, 13 );
            //
            // layoutControlItem15
            //
            this.layoutControlItem15.Control = this.textEditTriggerSpeed;
            this.layoutControlItem15.CustomizationFormText = "Trigger speed";
            this.layoutControlItem15.Location = new System.Drawing.Point( 300, 290 );
            this.layoutControlItem15.MaxSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem15.MinSize = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size( 310, 24 );
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Trigger speed";
            this.layoutControlItem15.TextSize = new System.Drawing.Size( 89, 13 );
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.memoEdit_bind_comments;
            this.layoutControlItem2.CustomizationFormText = "Comments";
            this.layoutControlItem2.Location = new System.Drawing.Point( 300, 48 );
            this.layoutControlItem2.MaxSize = new System.Drawing.Size( 310, 50 );
            this.layoutControlItem2.MinSize = new System.Drawing.Size( 310, 50 );
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size( 310, 50 );
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Comments";
            this.layoutControlItem2.TextSize = new System.Drawing.Size( 89, 13 );
            //
            // layoutControlItem17
            //
            this.layoutControlItem17.Control = this.richEditControl;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point( 300, 364 );
            this.layoutControlItem17.MaxSize = new System.Drawing.Size( 310, 252 );
            this.layoutControlItem17.MinSize = new System.Drawing.Size( 310, 252 );
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size( 310, 253 );
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "Reviews history";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size( 89, 13 );
            //
            // bindingSource
            //
            this.bindingSource.DataMember = "Event";
            this.bindingSource.DataSource = this.dataSet;
            //
            // btnPlayEvent
            //
            this.btnPlayEvent.Location = new System.Drawing.Point( 307, 624 );
            this.btnPlayEvent.Name = "btnPlayEvent";
            this.btnPlayEvent.Size = new System.Drawing.Size( 146, 22 );
            this.btnPlayEvent.StyleController = this.layoutControlMain;
            this.btnPlayEvent.TabIndex = 41;
            this.btnPlayEvent.Text = "Play event";
            this.btnPlayEvent.Click += new System.EventHandler( this.btnPlayEvent_Click );
            //
            // layoutControlItem16
            //
            this.layoutControlItem16.Control = this.btnPlayEvent;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point( 300, 617 );
            this.layoutControlItem16.MaxSize = new System.Drawing.Size( 150, 26 );
            this.layoutControlItem16.MinSize = new System.Drawing.Size( 150, 26 );
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size( 614, 27 );
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new System.Drawing.Size( 0, 0 );
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            //
            // UCReviews
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.layoutControlMain );
            this.Name = "UCReviews";
            this.Size = new System.Drawing.Size( 924, 654 );
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.textEditTriggerSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_speed_avg_str.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_speed_max_str.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_gforce_device_str.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_record_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_department_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_location_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_idriveid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_event_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_driver_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_vehicle_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_comments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_TriggerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Speed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImpact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_event_status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Reviews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Reviews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Reviews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioEdit_Reviews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PbImpact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Speed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_MapReviews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TriggerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            this.ResumeLayout( false );
        }
        #endregion
        
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        private BindingSource bindingSource;
        private EventsReviews dataSet;
        private PictureEdit pbImpact;
        private BindingSource bindingSourceTree;
        private DevExpress.XtraTreeList.TreeList treeList_Reviews;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        private TreeListColumn treeListColumn3;
        private TreeListColumn treeListColumn4;
        private TreeListColumn treeListColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Reviews;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Reviews;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemRadioEdit_Reviews;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_PbImpact;
        private MapReviews mapReviews;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Speed;
        private DevExpress.XtraCharts.ChartControl chartControl_Speed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_MapReviews;
        private DevExpress.XtraEditors.RadioGroup radioGroup_bind_event_status;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_EventStatus;
        private DevExpress.XtraEditors.MemoEdit memoEdit_TriggerAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_TriggerAddress;
        private SimpleButton btnPrint;
        private SimpleButton btnSave;
        private MemoEdit memoEdit_bind_comments;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private LookUpEdit lookUpEdit_bind_vehicle_id;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private LookUpEdit lookUpEdit_bind_driver_id;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private TextEdit textEdit_bind_event_type;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private TextEdit textEdit_bind_idriveid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private TextEdit textEdit_bind_location_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private TextEdit textEdit_bind_department_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private TextEdit textEdit_bind_record_date;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private TextEdit textEdit_bind_gforce_device_str;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private TextEdit textEdit_bind_speed_max_str;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private TextEdit textEdit_bind_speed_avg_str;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private TextEdit textEditTriggerSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private SimpleButton btnPlayEvent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    }
}
