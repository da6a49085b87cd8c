using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using quaviVia.DevExpressEx;
using telbeZo.Common.ReviewsTree;
using telbeZo.DataSets;

namespace telbeZo.Modules.Events.Base
{
    public partial class UCEventsSearch : UCStandard
    {
        #region Sections

        #region UI

        #region Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Reviews = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_bind_all_reviews_search = new DevExpress.XtraEditors.CheckEdit();
            this.uReviewsTree = new UCReviewsTree();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_EventType = new DevExpress.XtraLayout.LayoutControl();
            this.uEventsTypes = new telbeZo.Common.EventsTypes.UCEventsTypes();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_Fleet = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Fleet = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEdit_bind_device_id = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_bind_department_id = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_bind_location_id = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_bind_driver_id = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_bind_vehicle_id = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Vehicle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Driver = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Location = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Group = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Device = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_Speed = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_MaxSpeed = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_max_speed_between_end = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_max_speed_between_start = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_max_speed_higher_value = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_Gforce = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_MaxGforce = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEdit_bind_g_force_between_end = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_bind_g_force_between_start = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_bind_g_force_higher_value = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_EventStatus = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_EventStatus = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_bind_extended_video_events = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_unassigned_keys_events = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_sleep_events = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_locked_events = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_new_events = new DevExpress.XtraEditors.CheckEdit();
            this.uScores = new telbeZo.Common.Scores.UCScores();
            this.lookUpEdit_bind_event_status = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SleepMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_UnassignedKeys = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ExtendedVideos = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_Time = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Time = new DevExpress.XtraLayout.LayoutControl();
            this.timeEdit_bind_end_time = new DevExpress.XtraEditors.TimeEdit();
            this.timeEdit_bind_start_time = new DevExpress.XtraEditors.TimeEdit();
            this.checkEdit_bind_interval_times = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_all_times = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Date = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_bind_last_three_days = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_last_month = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_search_by_download_date = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_search_by_record_date = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit_bind_end_date = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_bind_start_date = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit_bind_interval_days = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_today = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_last_seven_days = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_all_days = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SearchByRecordDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SearchByDownloadDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_EventID = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_EventID = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_brivedor_id = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_EventID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Date = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Time = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Fleet = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Speed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_EventStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Gforce = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_EventType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Reviews = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataSet = new telbeZo.DataSets.Events();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Reviews)).BeginInit();
            this.layoutControl_Reviews.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_all_reviews_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_EventType)).BeginInit();
            this.layoutControl_EventType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Fleet)).BeginInit();
            this.groupControl_Fleet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Fleet)).BeginInit();
            this.layoutControl_Fleet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_device_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_department_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_location_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_driver_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_vehicle_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Vehicle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Driver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Location)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Device)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Speed)).BeginInit();
            this.groupControl_Speed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_MaxSpeed)).BeginInit();
            this.layoutControl_MaxSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_max_speed_between_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_max_speed_between_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_max_speed_higher_value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Gforce)).BeginInit();
            this.groupControl_Gforce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_MaxGforce)).BeginInit();
            this.layoutControl_MaxGforce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_g_force_between_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_g_force_between_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_g_force_higher_value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_EventStatus)).BeginInit();
            this.groupControl_EventStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_EventStatus)).BeginInit();
            this.layoutControl_EventStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_extended_video_events.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_unassigned_keys_events.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_sleep_events.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_locked_events.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_new_events.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_event_status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SleepMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_UnassignedKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ExtendedVideos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Time)).BeginInit();
            this.groupControl_Time.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Time)).BeginInit();
            this.layoutControl_Time.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_bind_end_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_bind_start_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_interval_times.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_all_times.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).BeginInit();
            this.groupControl_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Date)).BeginInit();
            this.layoutControl_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_last_three_days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_last_month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_search_by_download_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_search_by_record_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_end_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_end_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_start_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_start_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_interval_days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_today.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_last_seven_days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_all_days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SearchByRecordDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SearchByDownloadDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_EventID)).BeginInit();
            this.groupControl_EventID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_EventID)).BeginInit();
            this.layoutControl_EventID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_brivedor_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Fleet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Speed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Gforce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Reviews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 683);
            this.panelBottom.Size = new System.Drawing.Size(988, 50);
            this.panelTop.Size = new System.Drawing.Size(988, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.groupControl9);
            this.layoutControlMain.Controls.Add(this.groupControl8);
            this.layoutControlMain.Controls.Add(this.groupControl_Fleet);
            this.layoutControlMain.Controls.Add(this.groupControl_Speed);
            this.layoutControlMain.Controls.Add(this.groupControl_Gforce);
            this.layoutControlMain.Controls.Add(this.groupControl_EventStatus);
            this.layoutControlMain.Controls.Add(this.groupControl_Time);
            this.layoutControlMain.Controls.Add(this.groupControl_Date);
            this.layoutControlMain.Controls.Add(this.groupControl_EventID);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(988, 653);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.layoutControl_Reviews);
            this.groupControl9.Location = new System.Drawing.Point(612, 12);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(346, 781);
            this.groupControl9.TabIndex = 12;
            this.groupControl9.Text = "Reviews";
            // 
            // layoutControl_Reviews
            // 
            this.layoutControl_Reviews.Controls.Add(this.checkEdit_bind_all_reviews_search);
            this.layoutControl_Reviews.Controls.Add(this.uReviewsTree);
            this.layoutControl_Reviews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Reviews.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_Reviews.Name = "layoutControl_Reviews";
            this.layoutControl_Reviews.Root = this.layoutControlGroup9;
            this.layoutControl_Reviews.Size = new System.Drawing.Size(342, 758);
            this.layoutControl_Reviews.TabIndex = 0;
            this.layoutControl_Reviews.Text = "layoutControl1";
            // 
            // checkEdit_bind_all_reviews_search
            // 
            this.checkEdit_bind_all_reviews_search.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_all_reviews_search.Location = new System.Drawing.Point(7, 732);
            this.checkEdit_bind_all_reviews_search.Name = "checkEdit_bind_all_reviews_search";
            this.checkEdit_bind_all_reviews_search.Properties.Caption = "Apply all filters";
            this.checkEdit_bind_all_reviews_search.Size = new System.Drawing.Size(92, 19);
            this.checkEdit_bind_all_reviews_search.StyleController = this.layoutControl_Reviews;
            this.checkEdit_bind_all_reviews_search.TabIndex = 5;
            // 
            // uReviewsTree
            // 
            this.uReviewsTree.Location = new System.Drawing.Point(7, 7);
            this.uReviewsTree.Name = "uReviewsTree";
            this.uReviewsTree.Size = new System.Drawing.Size(328, 721);
            this.uReviewsTree.TabIndex = 4;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "layoutControlGroup9";
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem41,
            this.layoutControlItem37});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup9.Size = new System.Drawing.Size(342, 758);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.uReviewsTree;
            this.layoutControlItem41.CustomizationFormText = "layoutControlItem41";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(332, 725);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.checkEdit_bind_all_reviews_search;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 725);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(332, 23);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.layoutControl_EventType);
            this.groupControl8.Location = new System.Drawing.Point(312, 12);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(296, 781);
            this.groupControl8.TabIndex = 11;
            this.groupControl8.Text = "Event Type";
            // 
            // layoutControl_EventType
            // 
            this.layoutControl_EventType.Controls.Add(this.uEventsTypes);
            this.layoutControl_EventType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_EventType.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_EventType.Name = "layoutControl_EventType";
            this.layoutControl_EventType.Root = this.layoutControlGroup8;
            this.layoutControl_EventType.Size = new System.Drawing.Size(292, 758);
            this.layoutControl_EventType.TabIndex = 1;
            this.layoutControl_EventType.Text = "layoutControl1";
            // 
            // uEventsTypes
            // 
            this.uEventsTypes.Location = new System.Drawing.Point(7, 7);
            this.uEventsTypes.Name = "uEventsTypes";
            this.uEventsTypes.Size = new System.Drawing.Size(278, 744);
            this.uEventsTypes.TabIndex = 0;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "layoutControlGroup8";
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem40});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup8.Size = new System.Drawing.Size(292, 758);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.uEventsTypes;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(282, 748);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // groupControl_Fleet
            // 
            this.groupControl_Fleet.Controls.Add(this.layoutControl_Fleet);
            this.groupControl_Fleet.Location = new System.Drawing.Point(12, 462);
            this.groupControl_Fleet.Name = "groupControl_Fleet";
            this.groupControl_Fleet.Size = new System.Drawing.Size(296, 161);
            this.groupControl_Fleet.TabIndex = 10;
            this.groupControl_Fleet.Text = "Fleet";
            // 
            // layoutControl_Fleet
            // 
            this.layoutControl_Fleet.Controls.Add(this.lookUpEdit_bind_device_id);
            this.layoutControl_Fleet.Controls.Add(this.lookUpEdit_bind_department_id);
            this.layoutControl_Fleet.Controls.Add(this.lookUpEdit_bind_location_id);
            this.layoutControl_Fleet.Controls.Add(this.lookUpEdit_bind_driver_id);
            this.layoutControl_Fleet.Controls.Add(this.lookUpEdit_bind_vehicle_id);
            this.layoutControl_Fleet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Fleet.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_Fleet.Name = "layoutControl_Fleet";
            this.layoutControl_Fleet.Root = this.layoutControlGroup7;
            this.layoutControl_Fleet.Size = new System.Drawing.Size(292, 138);
            this.layoutControl_Fleet.TabIndex = 0;
            this.layoutControl_Fleet.Text = "layoutControl1";
            // 
            // lookUpEdit_bind_device_id
            // 
            this.lookUpEdit_bind_device_id.Location = new System.Drawing.Point(54, 103);
            this.lookUpEdit_bind_device_id.Name = "lookUpEdit_bind_device_id";
            this.lookUpEdit_bind_device_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_device_id.Properties.NullText = "All";
            this.lookUpEdit_bind_device_id.Size = new System.Drawing.Size(231, 20);
            this.lookUpEdit_bind_device_id.StyleController = this.layoutControl_Fleet;
            this.lookUpEdit_bind_device_id.TabIndex = 12;
            // 
            // lookUpEdit_bind_department_id
            // 
            this.lookUpEdit_bind_department_id.Location = new System.Drawing.Point(54, 79);
            this.lookUpEdit_bind_department_id.Name = "lookUpEdit_bind_department_id";
            this.lookUpEdit_bind_department_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_department_id.Properties.NullText = "All";
            this.lookUpEdit_bind_department_id.Size = new System.Drawing.Size(231, 20);
            this.lookUpEdit_bind_department_id.StyleController = this.layoutControl_Fleet;
            this.lookUpEdit_bind_department_id.TabIndex = 12;
            // 
            // lookUpEdit_bind_location_id
            // 
            this.lookUpEdit_bind_location_id.Location = new System.Drawing.Point(54, 55);
            this.lookUpEdit_bind_location_id.Name = "lookUpEdit_bind_location_id";
            this.lookUpEdit_bind_location_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_location_id.Properties.NullText = "All";
            this.lookUpEdit_bind_location_id.Size = new System.Drawing.Size(231, 20);
            this.lookUpEdit_bind_location_id.StyleController = this.layoutControl_Fleet;
            this.lookUpEdit_bind_location_id.TabIndex = 12;
            // 
            // lookUpEdit_bind_driver_id
            // 
            this.lookUpEdit_bind_driver_id.Location = new System.Drawing.Point(54, 31);
            this.lookUpEdit_bind_driver_id.Name = "lookUpEdit_bind_driver_id";
            this.lookUpEdit_bind_driver_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_driver_id.Properties.NullText = "All";
            this.lookUpEdit_bind_driver_id.Size = new System.Drawing.Size(231, 20);
            this.lookUpEdit_bind_driver_id.StyleController = this.layoutControl_Fleet;
            this.lookUpEdit_bind_driver_id.TabIndex = 12;
            // 
            // lookUpEdit_bind_vehicle_id
            // 
            this.lookUpEdit_bind_vehicle_id.Location = new System.Drawing.Point(54, 7);
            this.lookUpEdit_bind_vehicle_id.Name = "lookUpEdit_bind_vehicle_id";
            this.lookUpEdit_bind_vehicle_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_vehicle_id.Properties.NullText = "All";
            this.lookUpEdit_bind_vehicle_id.Size = new System.Drawing.Size(231, 20);
            this.lookUpEdit_bind_vehicle_id.StyleController = this.layoutControl_Fleet;
            this.lookUpEdit_bind_vehicle_id.TabIndex = 12;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Vehicle,
            this.layoutControlItem_Driver,
            this.layoutControlItem_Location,
            this.layoutControlItem_Group,
            this.layoutControlItem_Device});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup7.Size = new System.Drawing.Size(292, 138);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem_Vehicle
            // 
            this.layoutControlItem_Vehicle.Control = this.lookUpEdit_bind_vehicle_id;
            this.layoutControlItem_Vehicle.CustomizationFormText = "Vehicle:";
            this.layoutControlItem_Vehicle.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Vehicle.Name = "layoutControlItem_Vehicle";
            this.layoutControlItem_Vehicle.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem_Vehicle.Text = "Vehicle:";
            this.layoutControlItem_Vehicle.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem_Driver
            // 
            this.layoutControlItem_Driver.Control = this.lookUpEdit_bind_driver_id;
            this.layoutControlItem_Driver.CustomizationFormText = "Driver:";
            this.layoutControlItem_Driver.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_Driver.Name = "layoutControlItem_Driver";
            this.layoutControlItem_Driver.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem_Driver.Text = "Driver:";
            this.layoutControlItem_Driver.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem_Location
            // 
            this.layoutControlItem_Location.Control = this.lookUpEdit_bind_location_id;
            this.layoutControlItem_Location.CustomizationFormText = "Location:";
            this.layoutControlItem_Location.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem_Location.Name = "layoutControlItem_Location";
            this.layoutControlItem_Location.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem_Location.Text = "Location:";
            this.layoutControlItem_Location.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem_Group
            // 
            this.layoutControlItem_Group.Control = this.lookUpEdit_bind_department_id;
            this.layoutControlItem_Group.CustomizationFormText = "Group:";
            this.layoutControlItem_Group.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem_Group.Name = "layoutControlItem_Group";
            this.layoutControlItem_Group.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem_Group.Text = "Group:";
            this.layoutControlItem_Group.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem_Device
            // 
            this.layoutControlItem_Device.Control = this.lookUpEdit_bind_device_id;
            this.layoutControlItem_Device.CustomizationFormText = "Device:";
            this.layoutControlItem_Device.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem_Device.Name = "layoutControlItem_Device";
            this.layoutControlItem_Device.Size = new System.Drawing.Size(282, 32);
            this.layoutControlItem_Device.Text = "Device:";
            this.layoutControlItem_Device.TextSize = new System.Drawing.Size(44, 13);
            // 
            // groupControl_Speed
            // 
            this.groupControl_Speed.Controls.Add(this.layoutControl_MaxSpeed);
            this.groupControl_Speed.Location = new System.Drawing.Point(12, 627);
            this.groupControl_Speed.Name = "groupControl_Speed";
            this.groupControl_Speed.Size = new System.Drawing.Size(296, 81);
            this.groupControl_Speed.TabIndex = 9;
            this.groupControl_Speed.Text = "Max Speed";
            // 
            // layoutControl_MaxSpeed
            // 
            this.layoutControl_MaxSpeed.Controls.Add(this.textEdit_bind_max_speed_between_end);
            this.layoutControl_MaxSpeed.Controls.Add(this.textEdit_bind_max_speed_between_start);
            this.layoutControl_MaxSpeed.Controls.Add(this.textEdit_bind_max_speed_higher_value);
            this.layoutControl_MaxSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_MaxSpeed.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_MaxSpeed.Name = "layoutControl_MaxSpeed";
            this.layoutControl_MaxSpeed.Root = this.layoutControlGroup6;
            this.layoutControl_MaxSpeed.Size = new System.Drawing.Size(292, 58);
            this.layoutControl_MaxSpeed.TabIndex = 0;
            this.layoutControl_MaxSpeed.Text = "layoutControl1";
            // 
            // textEdit_bind_max_speed_between_end
            // 
            this.textEdit_bind_max_speed_between_end.Location = new System.Drawing.Point(180, 31);
            this.textEdit_bind_max_speed_between_end.Name = "textEdit_bind_max_speed_between_end";
            this.textEdit_bind_max_speed_between_end.Properties.Mask.EditMask = "\\d{1,3}";
            this.textEdit_bind_max_speed_between_end.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_max_speed_between_end.Size = new System.Drawing.Size(105, 20);
            this.textEdit_bind_max_speed_between_end.StyleController = this.layoutControl_MaxSpeed;
            this.textEdit_bind_max_speed_between_end.TabIndex = 7;
            // 
            // textEdit_bind_max_speed_between_start
            // 
            this.textEdit_bind_max_speed_between_start.Location = new System.Drawing.Point(72, 31);
            this.textEdit_bind_max_speed_between_start.Name = "textEdit_bind_max_speed_between_start";
            this.textEdit_bind_max_speed_between_start.Properties.Mask.EditMask = "\\d{1,3}";
            this.textEdit_bind_max_speed_between_start.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_max_speed_between_start.Size = new System.Drawing.Size(104, 20);
            this.textEdit_bind_max_speed_between_start.StyleController = this.layoutControl_MaxSpeed;
            this.textEdit_bind_max_speed_between_start.TabIndex = 11;
            // 
            // textEdit_bind_max_speed_higher_value
            // 
            this.textEdit_bind_max_speed_higher_value.Location = new System.Drawing.Point(72, 7);
            this.textEdit_bind_max_speed_higher_value.Name = "textEdit_bind_max_speed_higher_value";
            this.textEdit_bind_max_speed_higher_value.Properties.Mask.EditMask = "\\d{1,3}";
            this.textEdit_bind_max_speed_higher_value.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_max_speed_higher_value.Size = new System.Drawing.Size(213, 20);
            this.textEdit_bind_max_speed_higher_value.StyleController = this.layoutControl_MaxSpeed;
            this.textEdit_bind_max_speed_higher_value.TabIndex = 9;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup6.Size = new System.Drawing.Size(292, 58);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "Higher than";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(65, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(65, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(65, 24);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "Higher than";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem3.TextVisible = true;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "Interval";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(65, 0);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(65, 10);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(65, 24);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.Text = "Interval";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem5.TextVisible = true;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.textEdit_bind_max_speed_higher_value;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(65, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(217, 24);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.textEdit_bind_max_speed_between_start;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(65, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(108, 24);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.textEdit_bind_max_speed_between_end;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItem28.Location = new System.Drawing.Point(173, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(109, 24);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // groupControl_Gforce
            // 
            this.groupControl_Gforce.Controls.Add(this.layoutControl_MaxGforce);
            this.groupControl_Gforce.Location = new System.Drawing.Point(12, 712);
            this.groupControl_Gforce.Name = "groupControl_Gforce";
            this.groupControl_Gforce.Size = new System.Drawing.Size(296, 81);
            this.groupControl_Gforce.TabIndex = 8;
            this.groupControl_Gforce.Text = "Max G-Force";
            // 
            // layoutControl_MaxGforce
            // 
            this.layoutControl_MaxGforce.Controls.Add(this.lookUpEdit_bind_g_force_between_end);
            this.layoutControl_MaxGforce.Controls.Add(this.lookUpEdit_bind_g_force_between_start);
            this.layoutControl_MaxGforce.Controls.Add(this.lookUpEdit_bind_g_force_higher_value);
            this.layoutControl_MaxGforce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_MaxGforce.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_MaxGforce.Name = "layoutControl_MaxGforce";
            this.layoutControl_MaxGforce.Root = this.layoutControlGroup5;
            this.layoutControl_MaxGforce.Size = new System.Drawing.Size(292, 58);
            this.layoutControl_MaxGforce.TabIndex = 0;
            this.layoutControl_MaxGforce.Text = "layoutControl1";
            // 
            // lookUpEdit_bind_g_force_between_end
            // 
            this.lookUpEdit_bind_g_force_between_end.Location = new System.Drawing.Point(180, 31);
            this.lookUpEdit_bind_g_force_between_end.Name = "lookUpEdit_bind_g_force_between_end";
            this.lookUpEdit_bind_g_force_between_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_g_force_between_end.Properties.NullText = "";
            this.lookUpEdit_bind_g_force_between_end.Size = new System.Drawing.Size(105, 20);
            this.lookUpEdit_bind_g_force_between_end.StyleController = this.layoutControl_MaxGforce;
            this.lookUpEdit_bind_g_force_between_end.TabIndex = 7;
            // 
            // lookUpEdit_bind_g_force_between_start
            // 
            this.lookUpEdit_bind_g_force_between_start.Location = new System.Drawing.Point(72, 31);
            this.lookUpEdit_bind_g_force_between_start.Name = "lookUpEdit_bind_g_force_between_start";
            this.lookUpEdit_bind_g_force_between_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_g_force_between_start.Properties.NullText = "";
            this.lookUpEdit_bind_g_force_between_start.Size = new System.Drawing.Size(104, 20);
            this.lookUpEdit_bind_g_force_between_start.StyleController = this.layoutControl_MaxGforce;
            this.lookUpEdit_bind_g_force_between_start.TabIndex = 6;
            // 
            // lookUpEdit_bind_g_force_higher_value
            // 
            this.lookUpEdit_bind_g_force_higher_value.Location = new System.Drawing.Point(72, 7);
            this.lookUpEdit_bind_g_force_higher_value.Name = "lookUpEdit_bind_g_force_higher_value";
            this.lookUpEdit_bind_g_force_higher_value.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_g_force_higher_value.Properties.NullText = "";
            this.lookUpEdit_bind_g_force_higher_value.Size = new System.Drawing.Size(213, 20);
            this.lookUpEdit_bind_g_force_higher_value.StyleController = this.layoutControl_MaxGforce;
            this.lookUpEdit_bind_g_force_higher_value.TabIndex = 5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.emptySpaceItem2,
            this.layoutControlItem23,
            this.emptySpaceItem4,
            this.layoutControlItem22});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup5.Size = new System.Drawing.Size(292, 58);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.lookUpEdit_bind_g_force_between_end;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(173, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(109, 24);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "Interval";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(65, 24);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(65, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(65, 24);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "Interval";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem2.TextVisible = true;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.lookUpEdit_bind_g_force_between_start;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(65, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(108, 24);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "Higher than";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(65, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(65, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(65, 24);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "Higher than";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem4.TextVisible = true;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lookUpEdit_bind_g_force_higher_value;
            this.layoutControlItem22.CustomizationFormText = "Higher than";
            this.layoutControlItem22.Location = new System.Drawing.Point(65, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(217, 24);
            this.layoutControlItem22.Text = "Higher than";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // groupControl_EventStatus
            // 
            this.groupControl_EventStatus.Controls.Add(this.layoutControl_EventStatus);
            this.groupControl_EventStatus.Location = new System.Drawing.Point(12, 307);
            this.groupControl_EventStatus.Name = "groupControl_EventStatus";
            this.groupControl_EventStatus.Size = new System.Drawing.Size(296, 151);
            this.groupControl_EventStatus.TabIndex = 7;
            this.groupControl_EventStatus.Text = "Event Status";
            // 
            // layoutControl_EventStatus
            // 
            this.layoutControl_EventStatus.Controls.Add(this.checkEdit_bind_extended_video_events);
            this.layoutControl_EventStatus.Controls.Add(this.checkEdit_bind_unassigned_keys_events);
            this.layoutControl_EventStatus.Controls.Add(this.checkEdit_bind_sleep_events);
            this.layoutControl_EventStatus.Controls.Add(this.checkEdit_bind_locked_events);
            this.layoutControl_EventStatus.Controls.Add(this.checkEdit_bind_new_events);
            this.layoutControl_EventStatus.Controls.Add(this.uScores);
            this.layoutControl_EventStatus.Controls.Add(this.lookUpEdit_bind_event_status);
            this.layoutControl_EventStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_EventStatus.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_EventStatus.Name = "layoutControl_EventStatus";
            this.layoutControl_EventStatus.Root = this.layoutControlGroup4;
            this.layoutControl_EventStatus.Size = new System.Drawing.Size(292, 128);
            this.layoutControl_EventStatus.TabIndex = 0;
            this.layoutControl_EventStatus.Text = "layoutControl1";
            // 
            // checkEdit_bind_extended_video_events
            // 
            this.checkEdit_bind_extended_video_events.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_extended_video_events.Location = new System.Drawing.Point(7, 100);
            this.checkEdit_bind_extended_video_events.Name = "checkEdit_bind_extended_video_events";
            this.checkEdit_bind_extended_video_events.Properties.Caption = "Only events with extended videos";
            this.checkEdit_bind_extended_video_events.Size = new System.Drawing.Size(186, 19);
            this.checkEdit_bind_extended_video_events.StyleController = this.layoutControl_EventStatus;
            this.checkEdit_bind_extended_video_events.TabIndex = 19;
            // 
            // checkEdit_bind_unassigned_keys_events
            // 
            this.checkEdit_bind_unassigned_keys_events.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_unassigned_keys_events.Location = new System.Drawing.Point(7, 77);
            this.checkEdit_bind_unassigned_keys_events.Name = "checkEdit_bind_unassigned_keys_events";
            this.checkEdit_bind_unassigned_keys_events.Properties.Caption = "Only events with unassigned driver id key";
            this.checkEdit_bind_unassigned_keys_events.Size = new System.Drawing.Size(222, 19);
            this.checkEdit_bind_unassigned_keys_events.StyleController = this.layoutControl_EventStatus;
            this.checkEdit_bind_unassigned_keys_events.TabIndex = 18;
            // 
            // checkEdit_bind_sleep_events
            // 
            this.checkEdit_bind_sleep_events.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_sleep_events.Location = new System.Drawing.Point(7, 54);
            this.checkEdit_bind_sleep_events.Name = "checkEdit_bind_sleep_events";
            this.checkEdit_bind_sleep_events.Properties.Caption = "Only events in sleep mode";
            this.checkEdit_bind_sleep_events.Size = new System.Drawing.Size(148, 19);
            this.checkEdit_bind_sleep_events.StyleController = this.layoutControl_EventStatus;
            this.checkEdit_bind_sleep_events.TabIndex = 15;
            // 
            // checkEdit_bind_locked_events
            // 
            this.checkEdit_bind_locked_events.Location = new System.Drawing.Point(150, 31);
            this.checkEdit_bind_locked_events.Name = "checkEdit_bind_locked_events";
            this.checkEdit_bind_locked_events.Properties.Caption = "Only locked events";
            this.checkEdit_bind_locked_events.Size = new System.Drawing.Size(135, 19);
            this.checkEdit_bind_locked_events.StyleController = this.layoutControl_EventStatus;
            this.checkEdit_bind_locked_events.TabIndex = 17;
            // 
            // checkEdit_bind_new_events
            // 
            this.checkEdit_bind_new_events.Location = new System.Drawing.Point(7, 31);
            this.checkEdit_bind_new_events.Name = "checkEdit_bind_new_events";
            this.checkEdit_bind_new_events.Properties.Caption = "Only new events";
            this.checkEdit_bind_new_events.Size = new System.Drawing.Size(139, 19);
            this.checkEdit_bind_new_events.StyleController = this.layoutControl_EventStatus;
            this.checkEdit_bind_new_events.TabIndex = 13;
            // 
            // uScores
            // 
            this.uScores.Location = new System.Drawing.Point(188, 7);
            this.uScores.Name = "uScores";
            this.uScores.Size = new System.Drawing.Size(97, 20);
            this.uScores.TabIndex = 15;
            // 
            // lookUpEdit_bind_event_status
            // 
            this.lookUpEdit_bind_event_status.Location = new System.Drawing.Point(45, 7);
            this.lookUpEdit_bind_event_status.Name = "lookUpEdit_bind_event_status";
            this.lookUpEdit_bind_event_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_event_status.Properties.NullText = "All";
            this.lookUpEdit_bind_event_status.Size = new System.Drawing.Size(101, 20);
            this.lookUpEdit_bind_event_status.StyleController = this.layoutControl_EventStatus;
            this.lookUpEdit_bind_event_status.TabIndex = 14;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem_SleepMode,
            this.layoutControlItem16,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem_UnassignedKeys,
            this.layoutControlItem_ExtendedVideos});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup4.Size = new System.Drawing.Size(292, 128);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.uScores;
            this.layoutControlItem17.CustomizationFormText = "Score:";
            this.layoutControlItem17.Location = new System.Drawing.Point(143, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(139, 24);
            this.layoutControlItem17.Text = "Score:";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(35, 13);
            // 
            // layoutControlItem_SleepMode
            // 
            this.layoutControlItem_SleepMode.Control = this.checkEdit_bind_sleep_events;
            this.layoutControlItem_SleepMode.CustomizationFormText = "layoutControlItem_SleepMode";
            this.layoutControlItem_SleepMode.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem_SleepMode.Name = "layoutControlItem_SleepMode";
            this.layoutControlItem_SleepMode.Size = new System.Drawing.Size(282, 23);
            this.layoutControlItem_SleepMode.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_SleepMode.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lookUpEdit_bind_event_status;
            this.layoutControlItem16.CustomizationFormText = "Status:";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(143, 24);
            this.layoutControlItem16.Text = "Status:";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(35, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.checkEdit_bind_new_events;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(143, 23);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.checkEdit_bind_locked_events;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(143, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(139, 23);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem_UnassignedKeys
            // 
            this.layoutControlItem_UnassignedKeys.Control = this.checkEdit_bind_unassigned_keys_events;
            this.layoutControlItem_UnassignedKeys.CustomizationFormText = "layoutControlItem_UnassignedKeys";
            this.layoutControlItem_UnassignedKeys.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem_UnassignedKeys.Name = "layoutControlItem_UnassignedKeys";
            this.layoutControlItem_UnassignedKeys.Size = new System.Drawing.Size(282, 23);
            this.layoutControlItem_UnassignedKeys.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_UnassignedKeys.TextVisible = false;
            // 
            // layoutControlItem_ExtendedVideos
            // 
            this.layoutControlItem_ExtendedVideos.Control = this.checkEdit_bind_extended_video_events;
            this.layoutControlItem_ExtendedVideos.Location = new System.Drawing.Point(0, 93);
            this.layoutControlItem_ExtendedVideos.Name = "layoutControlItem_ExtendedVideos";
            this.layoutControlItem_ExtendedVideos.Size = new System.Drawing.Size(282, 25);
            this.layoutControlItem_ExtendedVideos.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ExtendedVideos.TextVisible = false;
            // 
            // groupControl_Time
            // 
            this.groupControl_Time.Controls.Add(this.layoutControl_Time);
            this.groupControl_Time.Location = new System.Drawing.Point(12, 217);
            this.groupControl_Time.Name = "groupControl_Time";
            this.groupControl_Time.Size = new System.Drawing.Size(296, 86);
            this.groupControl_Time.TabIndex = 6;
            this.groupControl_Time.Text = "Time";
            // 
            // layoutControl_Time
            // 
            this.layoutControl_Time.Controls.Add(this.timeEdit_bind_end_time);
            this.layoutControl_Time.Controls.Add(this.timeEdit_bind_start_time);
            this.layoutControl_Time.Controls.Add(this.checkEdit_bind_interval_times);
            this.layoutControl_Time.Controls.Add(this.checkEdit_bind_all_times);
            this.layoutControl_Time.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Time.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_Time.Name = "layoutControl_Time";
            this.layoutControl_Time.Root = this.layoutControlGroup3;
            this.layoutControl_Time.Size = new System.Drawing.Size(292, 63);
            this.layoutControl_Time.TabIndex = 0;
            this.layoutControl_Time.Text = "layoutControl1";
            // 
            // timeEdit_bind_end_time
            // 
            this.timeEdit_bind_end_time.EditValue = new System.DateTime(2012, 4, 26, 0, 0, 0, 0);
            this.timeEdit_bind_end_time.Location = new System.Drawing.Point(170, 30);
            this.timeEdit_bind_end_time.Name = "timeEdit_bind_end_time";
            this.timeEdit_bind_end_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit_bind_end_time.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeEdit_bind_end_time.Size = new System.Drawing.Size(115, 20);
            this.timeEdit_bind_end_time.StyleController = this.layoutControl_Time;
            this.timeEdit_bind_end_time.TabIndex = 16;
            // 
            // timeEdit_bind_start_time
            // 
            this.timeEdit_bind_start_time.EditValue = new System.DateTime(2012, 4, 26, 0, 0, 0, 0);
            this.timeEdit_bind_start_time.Location = new System.Drawing.Point(40, 30);
            this.timeEdit_bind_start_time.Name = "timeEdit_bind_start_time";
            this.timeEdit_bind_start_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit_bind_start_time.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeEdit_bind_start_time.Size = new System.Drawing.Size(105, 20);
            this.timeEdit_bind_start_time.StyleController = this.layoutControl_Time;
            this.timeEdit_bind_start_time.TabIndex = 15;
            // 
            // checkEdit_bind_interval_times
            // 
            this.checkEdit_bind_interval_times.Location = new System.Drawing.Point(149, 7);
            this.checkEdit_bind_interval_times.Name = "checkEdit_bind_interval_times";
            this.checkEdit_bind_interval_times.Properties.AutoWidth = true;
            this.checkEdit_bind_interval_times.Properties.Caption = "Interval";
            this.checkEdit_bind_interval_times.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit_bind_interval_times.Properties.RadioGroupIndex = 1;
            this.checkEdit_bind_interval_times.Size = new System.Drawing.Size(60, 19);
            this.checkEdit_bind_interval_times.StyleController = this.layoutControl_Time;
            this.checkEdit_bind_interval_times.TabIndex = 14;
            this.checkEdit_bind_interval_times.TabStop = false;
            // 
            // checkEdit_bind_all_times
            // 
            this.checkEdit_bind_all_times.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_bind_all_times.Name = "checkEdit_bind_all_times";
            this.checkEdit_bind_all_times.Properties.AutoWidth = true;
            this.checkEdit_bind_all_times.Properties.Caption = "All times";
            this.checkEdit_bind_all_times.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit_bind_all_times.Properties.RadioGroupIndex = 1;
            this.checkEdit_bind_all_times.Size = new System.Drawing.Size(61, 19);
            this.checkEdit_bind_all_times.StyleController = this.layoutControl_Time;
            this.checkEdit_bind_all_times.TabIndex = 13;
            this.checkEdit_bind_all_times.TabStop = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem14,
            this.layoutControlItem13});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup3.Size = new System.Drawing.Size(292, 63);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.checkEdit_bind_all_times;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(142, 23);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.checkEdit_bind_interval_times;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(142, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(140, 23);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem14.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem14.Control = this.timeEdit_bind_end_time;
            this.layoutControlItem14.CustomizationFormText = "To:";
            this.layoutControlItem14.Location = new System.Drawing.Point(142, 23);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(140, 30);
            this.layoutControlItem14.Text = "To:";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(16, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem13.Control = this.timeEdit_bind_start_time;
            this.layoutControlItem13.CustomizationFormText = "From:";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(142, 30);
            this.layoutControlItem13.Text = "From:";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(28, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // groupControl_Date
            // 
            this.groupControl_Date.Controls.Add(this.layoutControl_Date);
            this.groupControl_Date.Location = new System.Drawing.Point(12, 77);
            this.groupControl_Date.Name = "groupControl_Date";
            this.groupControl_Date.Size = new System.Drawing.Size(296, 136);
            this.groupControl_Date.TabIndex = 5;
            this.groupControl_Date.Text = "Date";
            // 
            // layoutControl_Date
            // 
            this.layoutControl_Date.Controls.Add(this.checkEdit_bind_last_three_days);
            this.layoutControl_Date.Controls.Add(this.checkEdit_bind_last_month);
            this.layoutControl_Date.Controls.Add(this.checkEdit_bind_search_by_download_date);
            this.layoutControl_Date.Controls.Add(this.checkEdit_bind_search_by_record_date);
            this.layoutControl_Date.Controls.Add(this.dateEdit_bind_end_date);
            this.layoutControl_Date.Controls.Add(this.dateEdit_bind_start_date);
            this.layoutControl_Date.Controls.Add(this.checkEdit_bind_interval_days);
            this.layoutControl_Date.Controls.Add(this.checkEdit_bind_today);
            this.layoutControl_Date.Controls.Add(this.checkEdit_bind_last_seven_days);
            this.layoutControl_Date.Controls.Add(this.checkEdit_bind_all_days);
            this.layoutControl_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Date.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_Date.Name = "layoutControl_Date";
            this.layoutControl_Date.Root = this.layoutControlGroup2;
            this.layoutControl_Date.Size = new System.Drawing.Size(292, 113);
            this.layoutControl_Date.TabIndex = 0;
            this.layoutControl_Date.Text = "layoutControl1";
            // 
            // checkEdit_bind_last_three_days
            // 
            this.checkEdit_bind_last_three_days.Location = new System.Drawing.Point(101, 7);
            this.checkEdit_bind_last_three_days.Name = "checkEdit_bind_last_three_days";
            this.checkEdit_bind_last_three_days.Properties.AutoWidth = true;
            this.checkEdit_bind_last_three_days.Properties.Caption = "Last 3 days";
            this.checkEdit_bind_last_three_days.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit_bind_last_three_days.Properties.RadioGroupIndex = 0;
            this.checkEdit_bind_last_three_days.Size = new System.Drawing.Size(77, 19);
            this.checkEdit_bind_last_three_days.StyleController = this.layoutControl_Date;
            this.checkEdit_bind_last_three_days.TabIndex = 13;
            this.checkEdit_bind_last_three_days.TabStop = false;
            // 
            // checkEdit_bind_last_month
            // 
            this.checkEdit_bind_last_month.Location = new System.Drawing.Point(7, 30);
            this.checkEdit_bind_last_month.Name = "checkEdit_bind_last_month";
            this.checkEdit_bind_last_month.Properties.AutoWidth = true;
            this.checkEdit_bind_last_month.Properties.Caption = "Last Month";
            this.checkEdit_bind_last_month.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit_bind_last_month.Properties.RadioGroupIndex = 0;
            this.checkEdit_bind_last_month.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_bind_last_month.StyleController = this.layoutControl_Date;
            this.checkEdit_bind_last_month.TabIndex = 13;
            this.checkEdit_bind_last_month.TabStop = false;
            // 
            // checkEdit_bind_search_by_download_date
            // 
            this.checkEdit_bind_search_by_download_date.Location = new System.Drawing.Point(140, 77);
            this.checkEdit_bind_search_by_download_date.Name = "checkEdit_bind_search_by_download_date";
            this.checkEdit_bind_search_by_download_date.Properties.Caption = "Search by download date";
            this.checkEdit_bind_search_by_download_date.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit_bind_search_by_download_date.Properties.RadioGroupIndex = 2;
            this.checkEdit_bind_search_by_download_date.Size = new System.Drawing.Size(145, 19);
            this.checkEdit_bind_search_by_download_date.StyleController = this.layoutControl_Date;
            this.checkEdit_bind_search_by_download_date.TabIndex = 6;
            this.checkEdit_bind_search_by_download_date.TabStop = false;
            // 
            // checkEdit_bind_search_by_record_date
            // 
            this.checkEdit_bind_search_by_record_date.Location = new System.Drawing.Point(7, 77);
            this.checkEdit_bind_search_by_record_date.Name = "checkEdit_bind_search_by_record_date";
            this.checkEdit_bind_search_by_record_date.Properties.Caption = "Search by record date";
            this.checkEdit_bind_search_by_record_date.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit_bind_search_by_record_date.Properties.RadioGroupIndex = 2;
            this.checkEdit_bind_search_by_record_date.Size = new System.Drawing.Size(129, 19);
            this.checkEdit_bind_search_by_record_date.StyleController = this.layoutControl_Date;
            this.checkEdit_bind_search_by_record_date.TabIndex = 5;
            this.checkEdit_bind_search_by_record_date.TabStop = false;
            // 
            // dateEdit_bind_end_date
            // 
            this.dateEdit_bind_end_date.EditValue = null;
            this.dateEdit_bind_end_date.Location = new System.Drawing.Point(170, 53);
            this.dateEdit_bind_end_date.Name = "dateEdit_bind_end_date";
            this.dateEdit_bind_end_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind_end_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_bind_end_date.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dateEdit_bind_end_date.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_bind_end_date.Size = new System.Drawing.Size(115, 20);
            this.dateEdit_bind_end_date.StyleController = this.layoutControl_Date;
            this.dateEdit_bind_end_date.TabIndex = 12;
            // 
            // dateEdit_bind_start_date
            // 
            this.dateEdit_bind_start_date.EditValue = null;
            this.dateEdit_bind_start_date.Location = new System.Drawing.Point(40, 53);
            this.dateEdit_bind_start_date.Name = "dateEdit_bind_start_date";
            this.dateEdit_bind_start_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind_start_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_bind_start_date.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dateEdit_bind_start_date.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_bind_start_date.Size = new System.Drawing.Size(105, 20);
            this.dateEdit_bind_start_date.StyleController = this.layoutControl_Date;
            this.dateEdit_bind_start_date.TabIndex = 12;
            // 
            // checkEdit_bind_interval_days
            // 
            this.checkEdit_bind_interval_days.Location = new System.Drawing.Point(195, 30);
            this.checkEdit_bind_interval_days.Name = "checkEdit_bind_interval_days";
            this.checkEdit_bind_interval_days.Properties.AutoWidth = true;
            this.checkEdit_bind_interval_days.Properties.Caption = "Interval";
            this.checkEdit_bind_interval_days.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit_bind_interval_days.Properties.RadioGroupIndex = 0;
            this.checkEdit_bind_interval_days.Size = new System.Drawing.Size(60, 19);
            this.checkEdit_bind_interval_days.StyleController = this.layoutControl_Date;
            this.checkEdit_bind_interval_days.TabIndex = 12;
            this.checkEdit_bind_interval_days.TabStop = false;
            // 
            // checkEdit_bind_today
            // 
            this.checkEdit_bind_today.Location = new System.Drawing.Point(195, 7);
            this.checkEdit_bind_today.Name = "checkEdit_bind_today";
            this.checkEdit_bind_today.Properties.AutoWidth = true;
            this.checkEdit_bind_today.Properties.Caption = "Today";
            this.checkEdit_bind_today.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit_bind_today.Properties.RadioGroupIndex = 0;
            this.checkEdit_bind_today.Size = new System.Drawing.Size(52, 19);
            this.checkEdit_bind_today.StyleController = this.layoutControl_Date;
            this.checkEdit_bind_today.TabIndex = 12;
            this.checkEdit_bind_today.TabStop = false;
            // 
            // checkEdit_bind_last_seven_days
            // 
            this.checkEdit_bind_last_seven_days.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_bind_last_seven_days.Name = "checkEdit_bind_last_seven_days";
            this.checkEdit_bind_last_seven_days.Properties.AutoWidth = true;
            this.checkEdit_bind_last_seven_days.Properties.Caption = "Last Week";
            this.checkEdit_bind_last_seven_days.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit_bind_last_seven_days.Properties.RadioGroupIndex = 0;
            this.checkEdit_bind_last_seven_days.Size = new System.Drawing.Size(72, 19);
            this.checkEdit_bind_last_seven_days.StyleController = this.layoutControl_Date;
            this.checkEdit_bind_last_seven_days.TabIndex = 12;
            this.checkEdit_bind_last_seven_days.TabStop = false;
            // 
            // checkEdit_bind_all_days
            // 
            this.checkEdit_bind_all_days.Location = new System.Drawing.Point(101, 30);
            this.checkEdit_bind_all_days.Name = "checkEdit_bind_all_days";
            this.checkEdit_bind_all_days.Properties.AutoWidth = true;
            this.checkEdit_bind_all_days.Properties.Caption = "All days";
            this.checkEdit_bind_all_days.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit_bind_all_days.Properties.RadioGroupIndex = 0;
            this.checkEdit_bind_all_days.Size = new System.Drawing.Size(59, 19);
            this.checkEdit_bind_all_days.StyleController = this.layoutControl_Date;
            this.checkEdit_bind_all_days.TabIndex = 12;
            this.checkEdit_bind_all_days.TabStop = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem8,
            this.layoutControlItem_SearchByRecordDate,
            this.layoutControlItem_SearchByDownloadDate,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(292, 113);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEdit_bind_last_seven_days;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(94, 23);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkEdit_bind_today;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(188, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(94, 23);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem9.Control = this.dateEdit_bind_end_date;
            this.layoutControlItem9.CustomizationFormText = "To:";
            this.layoutControlItem9.Location = new System.Drawing.Point(142, 46);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(140, 24);
            this.layoutControlItem9.Text = "To:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(16, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem8.Control = this.dateEdit_bind_start_date;
            this.layoutControlItem8.CustomizationFormText = "From:";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(142, 24);
            this.layoutControlItem8.Text = "From:";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(28, 13);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem_SearchByRecordDate
            // 
            this.layoutControlItem_SearchByRecordDate.Control = this.checkEdit_bind_search_by_record_date;
            this.layoutControlItem_SearchByRecordDate.CustomizationFormText = "layoutControlItem_SearchByRecordDate";
            this.layoutControlItem_SearchByRecordDate.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem_SearchByRecordDate.Name = "layoutControlItem_SearchByRecordDate";
            this.layoutControlItem_SearchByRecordDate.Size = new System.Drawing.Size(133, 33);
            this.layoutControlItem_SearchByRecordDate.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_SearchByRecordDate.TextVisible = false;
            // 
            // layoutControlItem_SearchByDownloadDate
            // 
            this.layoutControlItem_SearchByDownloadDate.Control = this.checkEdit_bind_search_by_download_date;
            this.layoutControlItem_SearchByDownloadDate.CustomizationFormText = "layoutControlItem_SearchByDownloadDate";
            this.layoutControlItem_SearchByDownloadDate.Location = new System.Drawing.Point(133, 70);
            this.layoutControlItem_SearchByDownloadDate.Name = "layoutControlItem_SearchByDownloadDate";
            this.layoutControlItem_SearchByDownloadDate.Size = new System.Drawing.Size(149, 33);
            this.layoutControlItem_SearchByDownloadDate.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_SearchByDownloadDate.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEdit_bind_all_days;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(94, 23);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(94, 23);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkEdit_bind_interval_days;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(188, 23);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(94, 23);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit_bind_last_month;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(94, 23);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEdit_bind_last_three_days;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(94, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(94, 23);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // groupControl_EventID
            // 
            this.groupControl_EventID.Controls.Add(this.layoutControl_EventID);
            this.groupControl_EventID.Location = new System.Drawing.Point(12, 12);
            this.groupControl_EventID.Name = "groupControl_EventID";
            this.groupControl_EventID.Size = new System.Drawing.Size(296, 61);
            this.groupControl_EventID.TabIndex = 4;
            this.groupControl_EventID.Text = "Event ID";
            // 
            // layoutControl_EventID
            // 
            this.layoutControl_EventID.Controls.Add(this.textEdit_bind_brivedor_id);
            this.layoutControl_EventID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_EventID.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_EventID.Name = "layoutControl_EventID";
            this.layoutControl_EventID.Root = this.layoutControlGroup1;
            this.layoutControl_EventID.Size = new System.Drawing.Size(292, 38);
            this.layoutControl_EventID.TabIndex = 0;
            this.layoutControl_EventID.Text = "layoutControl1";
            // 
            // textEdit_bind_brivedor_id
            // 
            this.textEdit_bind_brivedor_id.Location = new System.Drawing.Point(7, 7);
            this.textEdit_bind_brivedor_id.Name = "textEdit_bind_brivedor_id";
            this.textEdit_bind_brivedor_id.Size = new System.Drawing.Size(278, 20);
            this.textEdit_bind_brivedor_id.StyleController = this.layoutControl_EventID;
            this.textEdit_bind_brivedor_id.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(292, 38);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_bind_brivedor_id;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(282, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_EventID,
            this.layoutControlItem_Date,
            this.layoutControlItem_Time,
            this.layoutControlItem_Fleet,
            this.layoutControlItem_Speed,
            this.layoutControlItem_EventStatus,
            this.layoutControlItem_Gforce,
            this.layoutControlItem_EventType,
            this.layoutControlItem_Reviews});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(971, 805);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_EventID
            // 
            this.layoutControlItem_EventID.Control = this.groupControl_EventID;
            this.layoutControlItem_EventID.CustomizationFormText = "layoutControlItem_EventID";
            this.layoutControlItem_EventID.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_EventID.MaxSize = new System.Drawing.Size(300, 65);
            this.layoutControlItem_EventID.MinSize = new System.Drawing.Size(300, 65);
            this.layoutControlItem_EventID.Name = "layoutControlItem_EventID";
            this.layoutControlItem_EventID.Size = new System.Drawing.Size(300, 65);
            this.layoutControlItem_EventID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_EventID.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_EventID.TextVisible = false;
            // 
            // layoutControlItem_Date
            // 
            this.layoutControlItem_Date.Control = this.groupControl_Date;
            this.layoutControlItem_Date.CustomizationFormText = "layoutControlItem_Date";
            this.layoutControlItem_Date.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem_Date.MaxSize = new System.Drawing.Size(300, 140);
            this.layoutControlItem_Date.MinSize = new System.Drawing.Size(300, 140);
            this.layoutControlItem_Date.Name = "layoutControlItem_Date";
            this.layoutControlItem_Date.Size = new System.Drawing.Size(300, 140);
            this.layoutControlItem_Date.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Date.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Date.TextVisible = false;
            // 
            // layoutControlItem_Time
            // 
            this.layoutControlItem_Time.Control = this.groupControl_Time;
            this.layoutControlItem_Time.CustomizationFormText = "layoutControlItem_Time";
            this.layoutControlItem_Time.Location = new System.Drawing.Point(0, 205);
            this.layoutControlItem_Time.MaxSize = new System.Drawing.Size(300, 90);
            this.layoutControlItem_Time.MinSize = new System.Drawing.Size(300, 90);
            this.layoutControlItem_Time.Name = "layoutControlItem_Time";
            this.layoutControlItem_Time.Size = new System.Drawing.Size(300, 90);
            this.layoutControlItem_Time.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Time.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Time.TextVisible = false;
            // 
            // layoutControlItem_Fleet
            // 
            this.layoutControlItem_Fleet.Control = this.groupControl_Fleet;
            this.layoutControlItem_Fleet.CustomizationFormText = "layoutControlItem_Fleet";
            this.layoutControlItem_Fleet.Location = new System.Drawing.Point(0, 450);
            this.layoutControlItem_Fleet.MaxSize = new System.Drawing.Size(300, 165);
            this.layoutControlItem_Fleet.MinSize = new System.Drawing.Size(300, 165);
            this.layoutControlItem_Fleet.Name = "layoutControlItem_Fleet";
            this.layoutControlItem_Fleet.Size = new System.Drawing.Size(300, 165);
            this.layoutControlItem_Fleet.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Fleet.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Fleet.TextVisible = false;
            // 
            // layoutControlItem_Speed
            // 
            this.layoutControlItem_Speed.Control = this.groupControl_Speed;
            this.layoutControlItem_Speed.CustomizationFormText = "layoutControlItem_Speed";
            this.layoutControlItem_Speed.Location = new System.Drawing.Point(0, 615);
            this.layoutControlItem_Speed.MaxSize = new System.Drawing.Size(300, 85);
            this.layoutControlItem_Speed.MinSize = new System.Drawing.Size(300, 85);
            this.layoutControlItem_Speed.Name = "layoutControlItem_Speed";
            this.layoutControlItem_Speed.Size = new System.Drawing.Size(300, 85);
            this.layoutControlItem_Speed.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Speed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Speed.TextVisible = false;
            // 
            // layoutControlItem_EventStatus
            // 
            this.layoutControlItem_EventStatus.Control = this.groupControl_EventStatus;
            this.layoutControlItem_EventStatus.CustomizationFormText = "layoutControlItem_EventStatus";
            this.layoutControlItem_EventStatus.Location = new System.Drawing.Point(0, 295);
            this.layoutControlItem_EventStatus.MaxSize = new System.Drawing.Size(300, 155);
            this.layoutControlItem_EventStatus.MinSize = new System.Drawing.Size(300, 155);
            this.layoutControlItem_EventStatus.Name = "layoutControlItem_EventStatus";
            this.layoutControlItem_EventStatus.Size = new System.Drawing.Size(300, 155);
            this.layoutControlItem_EventStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_EventStatus.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_EventStatus.TextVisible = false;
            // 
            // layoutControlItem_Gforce
            // 
            this.layoutControlItem_Gforce.Control = this.groupControl_Gforce;
            this.layoutControlItem_Gforce.CustomizationFormText = "layoutControlItem_Gforce";
            this.layoutControlItem_Gforce.Location = new System.Drawing.Point(0, 700);
            this.layoutControlItem_Gforce.MaxSize = new System.Drawing.Size(300, 85);
            this.layoutControlItem_Gforce.MinSize = new System.Drawing.Size(300, 85);
            this.layoutControlItem_Gforce.Name = "layoutControlItem_Gforce";
            this.layoutControlItem_Gforce.Size = new System.Drawing.Size(300, 85);
            this.layoutControlItem_Gforce.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Gforce.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Gforce.TextVisible = false;
            // 
            // layoutControlItem_EventType
            // 
            this.layoutControlItem_EventType.Control = this.groupControl8;
            this.layoutControlItem_EventType.CustomizationFormText = "layoutControlItem_EventType";
            this.layoutControlItem_EventType.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem_EventType.MaxSize = new System.Drawing.Size(300, 0);
            this.layoutControlItem_EventType.MinSize = new System.Drawing.Size(300, 100);
            this.layoutControlItem_EventType.Name = "layoutControlItem_EventType";
            this.layoutControlItem_EventType.Size = new System.Drawing.Size(300, 785);
            this.layoutControlItem_EventType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_EventType.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_EventType.TextVisible = false;
            // 
            // layoutControlItem_Reviews
            // 
            this.layoutControlItem_Reviews.Control = this.groupControl9;
            this.layoutControlItem_Reviews.CustomizationFormText = "layoutControlItem_Reviews";
            this.layoutControlItem_Reviews.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItem_Reviews.MaxSize = new System.Drawing.Size(350, 0);
            this.layoutControlItem_Reviews.MinSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem_Reviews.Name = "layoutControlItem_Reviews";
            this.layoutControlItem_Reviews.Size = new System.Drawing.Size(351, 785);
            this.layoutControlItem_Reviews.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Reviews.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Reviews.TextVisible = false;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "Events";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "SearchEvents";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // UCEventsSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCEventsSearch";
            this.Size = new System.Drawing.Size(988, 733);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Reviews)).EndInit();
            this.layoutControl_Reviews.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_all_reviews_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_EventType)).EndInit();
            this.layoutControl_EventType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Fleet)).EndInit();
            this.groupControl_Fleet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Fleet)).EndInit();
            this.layoutControl_Fleet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_device_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_department_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_location_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_driver_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_vehicle_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Vehicle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Driver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Location)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Device)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Speed)).EndInit();
            this.groupControl_Speed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_MaxSpeed)).EndInit();
            this.layoutControl_MaxSpeed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_max_speed_between_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_max_speed_between_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_max_speed_higher_value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Gforce)).EndInit();
            this.groupControl_Gforce.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_MaxGforce)).EndInit();
            this.layoutControl_MaxGforce.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_g_force_between_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_g_force_between_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_g_force_higher_value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_EventStatus)).EndInit();
            this.groupControl_EventStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_EventStatus)).EndInit();
            this.layoutControl_EventStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_extended_video_events.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_unassigned_keys_events.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_sleep_events.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_locked_events.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_new_events.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_event_status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SleepMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_UnassignedKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ExtendedVideos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Time)).EndInit();
            this.groupControl_Time.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Time)).EndInit();
            this.layoutControl_Time.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_bind_end_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_bind_start_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_interval_times.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_all_times.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).EndInit();
            this.groupControl_Date.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Date)).EndInit();
            this.layoutControl_Date.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_last_three_days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_last_month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_search_by_download_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_search_by_record_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_end_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_end_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_start_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_start_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_interval_days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_today.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_last_seven_days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_all_days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SearchByRecordDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SearchByDownloadDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_EventID)).EndInit();
            this.groupControl_EventID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_EventID)).EndInit();
            this.layoutControl_EventID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_brivedor_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Fleet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Speed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Gforce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Reviews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #endregion

    }
}
