namespace telbeZo.Modules.Fleet.Devices.Details
{
    partial class UCX1Details
    {

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl_ContRecordingSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_ContRecordingSettings = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_cont_recording_uploaded = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_cont_recording_enabled = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_ContRecordingSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_LastConnection = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_LastConnection = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_last_connection_location = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_total_days_str = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_last_connection = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_LastConnection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_WireSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_WireSettings = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_alarm_wire_allow_transfer = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_panic_wire_allow_transfer = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_door_wire_allow_transfer = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_alarm_wire_type_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_panic_wire_type_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_door_wire_type_name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_WireSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_YellowWire = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_BlueWire = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_GreenWire = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_YellowWireTransfer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_BlueWireTransfer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_GreenWireTransfer = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_SoundSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_SoundSettings = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_sound_uploaded = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_sound_enabled = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_SoundSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_LengthSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_LengthSettings = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl_EventsSettings = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_EventsSettings = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.dataSet = new telbeZo.DataSets.FleetDevicesX1();
            this.gridView_EventsSettings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_event_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_length = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_led = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_length_led_uploaded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup_LengthSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_PeriodicSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_PeriodicSettings = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_periodic_enabled = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_periodic_uploaded = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_periodic_minutes = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_bind_periodic_random = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup_PeriodicSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_SpeedSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_SpeedSettings = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_trigger_speed_seconds = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_speed_enabled = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_trigger_speed_uploaded = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_trigger_super_speed = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_trigger_speed = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_SpeedSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem_Speed = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem_SuperSpeed = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControl_SleepSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_SleepSettings = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_sleep_uploaded = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_sleep_minutes = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_SleepSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_GforceSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_GforceSettings = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_gforce_threshold_uploaded = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_gforce_threshold_sensitivity = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_gforce_value_sleep = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_gforce_value = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_gforce_uploaded = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_GforceSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_GforceValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_GforceValue_Uploaded = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_GforceThreshold = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_GforceThreshold_Uploaded = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_ResolutionSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_ResolutionSettings = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_resolution_mode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_resolution_uploaded = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_ResolutionSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_VehicleInfo = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_VehicleInfo = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_vehicle_driving_side = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_vehicle_power_up_str = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_bind_vehicle_notes = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit_bind_vehicle_gforce = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_vehicle_weight = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1_bind_vehicle_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_vehicle_type = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_vehicle_model = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_vehicle_make = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_vehicle_department = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_vehicle_location = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_VehicleInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_GeneralInfo = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_GeneralInfo = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_gsm_enabled_str = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_device_type = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_firmware_version = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_ip = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_history_date = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_bind_history_log = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit_bind_description = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit_bind_vehicle_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_location_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_serial_number = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_GeneralInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemGroupGeneralInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGroupVehicleInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGroupResolution = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGroupGforce = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGroupSleepMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGroupTriggerSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGroupPeriodic = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGroupLengthSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGroupSoundSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGroupWireSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGroupLastConnection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGroupContRecordingSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ContRecordingSettings)).BeginInit();
            this.groupControl_ContRecordingSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_ContRecordingSettings)).BeginInit();
            this.layoutControl_ContRecordingSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_cont_recording_uploaded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_cont_recording_enabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_ContRecordingSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LastConnection)).BeginInit();
            this.groupControl_LastConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_LastConnection)).BeginInit();
            this.layoutControl_LastConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_last_connection_location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_total_days_str.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_last_connection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_LastConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_WireSettings)).BeginInit();
            this.groupControl_WireSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_WireSettings)).BeginInit();
            this.layoutControl_WireSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_alarm_wire_allow_transfer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_panic_wire_allow_transfer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_door_wire_allow_transfer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_alarm_wire_type_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_panic_wire_type_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_door_wire_type_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_WireSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_YellowWire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_BlueWire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GreenWire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_YellowWireTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_BlueWireTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GreenWireTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SoundSettings)).BeginInit();
            this.groupControl_SoundSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_SoundSettings)).BeginInit();
            this.layoutControl_SoundSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_sound_uploaded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_sound_enabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SoundSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LengthSettings)).BeginInit();
            this.groupControl_LengthSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_LengthSettings)).BeginInit();
            this.layoutControl_LengthSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_EventsSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_EventsSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_EventsSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_LengthSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PeriodicSettings)).BeginInit();
            this.groupControl_PeriodicSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_PeriodicSettings)).BeginInit();
            this.layoutControl_PeriodicSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_periodic_enabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_periodic_uploaded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_periodic_minutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_periodic_random.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_PeriodicSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SpeedSettings)).BeginInit();
            this.groupControl_SpeedSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_SpeedSettings)).BeginInit();
            this.layoutControl_SpeedSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_trigger_speed_seconds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_speed_enabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_trigger_speed_uploaded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_trigger_super_speed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_trigger_speed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SpeedSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_Speed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_SuperSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SleepSettings)).BeginInit();
            this.groupControl_SleepSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_SleepSettings)).BeginInit();
            this.layoutControl_SleepSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_sleep_uploaded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_sleep_minutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SleepSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GforceSettings)).BeginInit();
            this.groupControl_GforceSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GforceSettings)).BeginInit();
            this.layoutControl_GforceSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gforce_threshold_uploaded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_gforce_threshold_sensitivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_gforce_value_sleep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_gforce_value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gforce_uploaded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GforceSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GforceValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GforceValue_Uploaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GforceThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GforceThreshold_Uploaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ResolutionSettings)).BeginInit();
            this.groupControl_ResolutionSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_ResolutionSettings)).BeginInit();
            this.layoutControl_ResolutionSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_resolution_mode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_resolution_uploaded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_ResolutionSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_VehicleInfo)).BeginInit();
            this.groupControl_VehicleInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_VehicleInfo)).BeginInit();
            this.layoutControl_VehicleInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_driving_side.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_power_up_str.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_vehicle_notes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_gforce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_weight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1_bind_vehicle_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_model.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_make.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_department.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_VehicleInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GeneralInfo)).BeginInit();
            this.groupControl_GeneralInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GeneralInfo)).BeginInit();
            this.layoutControl_GeneralInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_gsm_enabled_str.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_device_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_firmware_version.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_ip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_history_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_history_log.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_location_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_serial_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GeneralInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupGeneralInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupVehicleInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupGforce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupSleepMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupTriggerSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupPeriodic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupLengthSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupSoundSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupWireSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupLastConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupContRecordingSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.groupControl_ContRecordingSettings);
            this.layoutControlMain.Controls.Add(this.groupControl_LastConnection);
            this.layoutControlMain.Controls.Add(this.groupControl_WireSettings);
            this.layoutControlMain.Controls.Add(this.groupControl_SoundSettings);
            this.layoutControlMain.Controls.Add(this.groupControl_LengthSettings);
            this.layoutControlMain.Controls.Add(this.groupControl_PeriodicSettings);
            this.layoutControlMain.Controls.Add(this.groupControl_SpeedSettings);
            this.layoutControlMain.Controls.Add(this.groupControl_SleepSettings);
            this.layoutControlMain.Controls.Add(this.groupControl_GforceSettings);
            this.layoutControlMain.Controls.Add(this.groupControl_ResolutionSettings);
            this.layoutControlMain.Controls.Add(this.groupControl_VehicleInfo);
            this.layoutControlMain.Controls.Add(this.groupControl_GeneralInfo);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1092, 679);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // groupControl_ContRecordingSettings
            // 
            this.groupControl_ContRecordingSettings.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ContRecordingSettings.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ContRecordingSettings.Controls.Add(this.layoutControl_ContRecordingSettings);
            this.groupControl_ContRecordingSettings.Location = new System.Drawing.Point(602, 242);
            this.groupControl_ContRecordingSettings.Name = "groupControl_ContRecordingSettings";
            this.groupControl_ContRecordingSettings.Size = new System.Drawing.Size(296, 81);
            this.groupControl_ContRecordingSettings.TabIndex = 16;
            this.groupControl_ContRecordingSettings.Text = "Continuous recording settings";
            // 
            // layoutControl_ContRecordingSettings
            // 
            this.layoutControl_ContRecordingSettings.Controls.Add(this.textEdit_cont_recording_uploaded);
            this.layoutControl_ContRecordingSettings.Controls.Add(this.textEdit_cont_recording_enabled);
            this.layoutControl_ContRecordingSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_ContRecordingSettings.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_ContRecordingSettings.Name = "layoutControl_ContRecordingSettings";
            this.layoutControl_ContRecordingSettings.Root = this.layoutControlGroup_ContRecordingSettings;
            this.layoutControl_ContRecordingSettings.Size = new System.Drawing.Size(292, 59);
            this.layoutControl_ContRecordingSettings.TabIndex = 0;
            this.layoutControl_ContRecordingSettings.Text = "layoutControl1";
            // 
            // textEdit_cont_recording_uploaded
            // 
            this.textEdit_cont_recording_uploaded.Location = new System.Drawing.Point(89, 31);
            this.textEdit_cont_recording_uploaded.Name = "textEdit_cont_recording_uploaded";
            this.textEdit_cont_recording_uploaded.Properties.ReadOnly = true;
            this.textEdit_cont_recording_uploaded.Size = new System.Drawing.Size(196, 20);
            this.textEdit_cont_recording_uploaded.StyleController = this.layoutControl_ContRecordingSettings;
            this.textEdit_cont_recording_uploaded.TabIndex = 6;
            // 
            // textEdit_cont_recording_enabled
            // 
            this.textEdit_cont_recording_enabled.Location = new System.Drawing.Point(89, 7);
            this.textEdit_cont_recording_enabled.Name = "textEdit_cont_recording_enabled";
            this.textEdit_cont_recording_enabled.Properties.ReadOnly = true;
            this.textEdit_cont_recording_enabled.Size = new System.Drawing.Size(196, 20);
            this.textEdit_cont_recording_enabled.StyleController = this.layoutControl_ContRecordingSettings;
            this.textEdit_cont_recording_enabled.TabIndex = 5;
            // 
            // layoutControlGroup_ContRecordingSettings
            // 
            this.layoutControlGroup_ContRecordingSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_ContRecordingSettings.GroupBordersVisible = false;
            this.layoutControlGroup_ContRecordingSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem19});
            this.layoutControlGroup_ContRecordingSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_ContRecordingSettings.Name = "layoutControlGroup_ContRecordingSettings";
            this.layoutControlGroup_ContRecordingSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_ContRecordingSettings.Size = new System.Drawing.Size(292, 59);
            this.layoutControlGroup_ContRecordingSettings.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.textEdit_cont_recording_uploaded;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(282, 25);
            this.layoutControlItem21.Text = "Uploaded";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(79, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.textEdit_cont_recording_enabled;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem19.Text = "Feature enabled";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(79, 13);
            // 
            // groupControl_LastConnection
            // 
            this.groupControl_LastConnection.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_LastConnection.AppearanceCaption.Options.UseFont = true;
            this.groupControl_LastConnection.Controls.Add(this.layoutControl_LastConnection);
            this.groupControl_LastConnection.Location = new System.Drawing.Point(602, 527);
            this.groupControl_LastConnection.Name = "groupControl_LastConnection";
            this.groupControl_LastConnection.Size = new System.Drawing.Size(296, 106);
            this.groupControl_LastConnection.TabIndex = 8;
            this.groupControl_LastConnection.Text = "Last connection";
            // 
            // layoutControl_LastConnection
            // 
            this.layoutControl_LastConnection.Controls.Add(this.textEdit_bind_last_connection_location);
            this.layoutControl_LastConnection.Controls.Add(this.textEdit_bind_total_days_str);
            this.layoutControl_LastConnection.Controls.Add(this.textEdit_bind_last_connection);
            this.layoutControl_LastConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_LastConnection.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_LastConnection.Name = "layoutControl_LastConnection";
            this.layoutControl_LastConnection.Root = this.layoutControlGroup_LastConnection;
            this.layoutControl_LastConnection.Size = new System.Drawing.Size(292, 84);
            this.layoutControl_LastConnection.TabIndex = 0;
            this.layoutControl_LastConnection.Text = "layoutControl1";
            // 
            // textEdit_bind_last_connection_location
            // 
            this.textEdit_bind_last_connection_location.Location = new System.Drawing.Point(85, 55);
            this.textEdit_bind_last_connection_location.Name = "textEdit_bind_last_connection_location";
            this.textEdit_bind_last_connection_location.Properties.ReadOnly = true;
            this.textEdit_bind_last_connection_location.Size = new System.Drawing.Size(200, 20);
            this.textEdit_bind_last_connection_location.StyleController = this.layoutControl_LastConnection;
            this.textEdit_bind_last_connection_location.TabIndex = 25;
            // 
            // textEdit_bind_total_days_str
            // 
            this.textEdit_bind_total_days_str.Location = new System.Drawing.Point(85, 31);
            this.textEdit_bind_total_days_str.Name = "textEdit_bind_total_days_str";
            this.textEdit_bind_total_days_str.Properties.ReadOnly = true;
            this.textEdit_bind_total_days_str.Size = new System.Drawing.Size(200, 20);
            this.textEdit_bind_total_days_str.StyleController = this.layoutControl_LastConnection;
            this.textEdit_bind_total_days_str.TabIndex = 5;
            // 
            // textEdit_bind_last_connection
            // 
            this.textEdit_bind_last_connection.Location = new System.Drawing.Point(85, 7);
            this.textEdit_bind_last_connection.Name = "textEdit_bind_last_connection";
            this.textEdit_bind_last_connection.Properties.ReadOnly = true;
            this.textEdit_bind_last_connection.Size = new System.Drawing.Size(200, 20);
            this.textEdit_bind_last_connection.StyleController = this.layoutControl_LastConnection;
            this.textEdit_bind_last_connection.TabIndex = 4;
            // 
            // layoutControlGroup_LastConnection
            // 
            this.layoutControlGroup_LastConnection.CustomizationFormText = "layoutControlGroup_DeviceReport";
            this.layoutControlGroup_LastConnection.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_LastConnection.GroupBordersVisible = false;
            this.layoutControlGroup_LastConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem20});
            this.layoutControlGroup_LastConnection.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_LastConnection.Name = "layoutControlGroup_LastConnection";
            this.layoutControlGroup_LastConnection.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_LastConnection.Size = new System.Drawing.Size(292, 84);
            this.layoutControlGroup_LastConnection.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.textEdit_bind_last_connection;
            this.layoutControlItem17.CustomizationFormText = "Last connection";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem17.Text = "Last connection";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.textEdit_bind_total_days_str;
            this.layoutControlItem18.CustomizationFormText = "Days";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem18.Text = "Days";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.textEdit_bind_last_connection_location;
            this.layoutControlItem20.CustomizationFormText = "Location";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(282, 26);
            this.layoutControlItem20.Text = "Location";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(75, 13);
            // 
            // groupControl_WireSettings
            // 
            this.groupControl_WireSettings.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_WireSettings.AppearanceCaption.Options.UseFont = true;
            this.groupControl_WireSettings.Controls.Add(this.layoutControl_WireSettings);
            this.groupControl_WireSettings.Location = new System.Drawing.Point(602, 417);
            this.groupControl_WireSettings.Name = "groupControl_WireSettings";
            this.groupControl_WireSettings.Size = new System.Drawing.Size(296, 106);
            this.groupControl_WireSettings.TabIndex = 11;
            this.groupControl_WireSettings.Text = "Wire settings";
            // 
            // layoutControl_WireSettings
            // 
            this.layoutControl_WireSettings.Controls.Add(this.textEdit_bind_alarm_wire_allow_transfer);
            this.layoutControl_WireSettings.Controls.Add(this.textEdit_bind_panic_wire_allow_transfer);
            this.layoutControl_WireSettings.Controls.Add(this.textEdit_bind_door_wire_allow_transfer);
            this.layoutControl_WireSettings.Controls.Add(this.textEdit_bind_alarm_wire_type_name);
            this.layoutControl_WireSettings.Controls.Add(this.textEdit_bind_panic_wire_type_name);
            this.layoutControl_WireSettings.Controls.Add(this.textEdit_bind_door_wire_type_name);
            this.layoutControl_WireSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_WireSettings.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_WireSettings.Name = "layoutControl_WireSettings";
            this.layoutControl_WireSettings.Root = this.layoutControlGroup_WireSettings;
            this.layoutControl_WireSettings.Size = new System.Drawing.Size(292, 84);
            this.layoutControl_WireSettings.TabIndex = 0;
            this.layoutControl_WireSettings.Text = "layoutControl1";
            // 
            // textEdit_bind_alarm_wire_allow_transfer
            // 
            this.textEdit_bind_alarm_wire_allow_transfer.Location = new System.Drawing.Point(213, 55);
            this.textEdit_bind_alarm_wire_allow_transfer.Name = "textEdit_bind_alarm_wire_allow_transfer";
            this.textEdit_bind_alarm_wire_allow_transfer.Properties.ReadOnly = true;
            this.textEdit_bind_alarm_wire_allow_transfer.Size = new System.Drawing.Size(72, 20);
            this.textEdit_bind_alarm_wire_allow_transfer.StyleController = this.layoutControl_WireSettings;
            this.textEdit_bind_alarm_wire_allow_transfer.TabIndex = 9;
            // 
            // textEdit_bind_panic_wire_allow_transfer
            // 
            this.textEdit_bind_panic_wire_allow_transfer.Location = new System.Drawing.Point(213, 31);
            this.textEdit_bind_panic_wire_allow_transfer.Name = "textEdit_bind_panic_wire_allow_transfer";
            this.textEdit_bind_panic_wire_allow_transfer.Properties.ReadOnly = true;
            this.textEdit_bind_panic_wire_allow_transfer.Size = new System.Drawing.Size(72, 20);
            this.textEdit_bind_panic_wire_allow_transfer.StyleController = this.layoutControl_WireSettings;
            this.textEdit_bind_panic_wire_allow_transfer.TabIndex = 8;
            // 
            // textEdit_bind_door_wire_allow_transfer
            // 
            this.textEdit_bind_door_wire_allow_transfer.Location = new System.Drawing.Point(213, 7);
            this.textEdit_bind_door_wire_allow_transfer.Name = "textEdit_bind_door_wire_allow_transfer";
            this.textEdit_bind_door_wire_allow_transfer.Properties.ReadOnly = true;
            this.textEdit_bind_door_wire_allow_transfer.Size = new System.Drawing.Size(72, 20);
            this.textEdit_bind_door_wire_allow_transfer.StyleController = this.layoutControl_WireSettings;
            this.textEdit_bind_door_wire_allow_transfer.TabIndex = 7;
            // 
            // textEdit_bind_alarm_wire_type_name
            // 
            this.textEdit_bind_alarm_wire_type_name.Location = new System.Drawing.Point(63, 55);
            this.textEdit_bind_alarm_wire_type_name.Name = "textEdit_bind_alarm_wire_type_name";
            this.textEdit_bind_alarm_wire_type_name.Properties.ReadOnly = true;
            this.textEdit_bind_alarm_wire_type_name.Size = new System.Drawing.Size(100, 20);
            this.textEdit_bind_alarm_wire_type_name.StyleController = this.layoutControl_WireSettings;
            this.textEdit_bind_alarm_wire_type_name.TabIndex = 6;
            // 
            // textEdit_bind_panic_wire_type_name
            // 
            this.textEdit_bind_panic_wire_type_name.Location = new System.Drawing.Point(63, 31);
            this.textEdit_bind_panic_wire_type_name.Name = "textEdit_bind_panic_wire_type_name";
            this.textEdit_bind_panic_wire_type_name.Properties.ReadOnly = true;
            this.textEdit_bind_panic_wire_type_name.Size = new System.Drawing.Size(100, 20);
            this.textEdit_bind_panic_wire_type_name.StyleController = this.layoutControl_WireSettings;
            this.textEdit_bind_panic_wire_type_name.TabIndex = 5;
            // 
            // textEdit_bind_door_wire_type_name
            // 
            this.textEdit_bind_door_wire_type_name.Location = new System.Drawing.Point(63, 7);
            this.textEdit_bind_door_wire_type_name.Name = "textEdit_bind_door_wire_type_name";
            this.textEdit_bind_door_wire_type_name.Properties.ReadOnly = true;
            this.textEdit_bind_door_wire_type_name.Size = new System.Drawing.Size(100, 20);
            this.textEdit_bind_door_wire_type_name.StyleController = this.layoutControl_WireSettings;
            this.textEdit_bind_door_wire_type_name.TabIndex = 4;
            // 
            // layoutControlGroup_WireSettings
            // 
            this.layoutControlGroup_WireSettings.CustomizationFormText = "layoutControlGroup_WireSettings";
            this.layoutControlGroup_WireSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_WireSettings.GroupBordersVisible = false;
            this.layoutControlGroup_WireSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_YellowWire,
            this.layoutControlItem_BlueWire,
            this.layoutControlItem_GreenWire,
            this.layoutControlItem_YellowWireTransfer,
            this.layoutControlItem_BlueWireTransfer,
            this.layoutControlItem_GreenWireTransfer});
            this.layoutControlGroup_WireSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_WireSettings.Name = "layoutControlGroup_WireSettings";
            this.layoutControlGroup_WireSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_WireSettings.Size = new System.Drawing.Size(292, 84);
            this.layoutControlGroup_WireSettings.TextVisible = false;
            // 
            // layoutControlItem_YellowWire
            // 
            this.layoutControlItem_YellowWire.Control = this.textEdit_bind_door_wire_type_name;
            this.layoutControlItem_YellowWire.CustomizationFormText = "Yellow wire";
            this.layoutControlItem_YellowWire.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_YellowWire.Name = "layoutControlItem_YellowWire";
            this.layoutControlItem_YellowWire.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem_YellowWire.Text = "Yellow wire";
            this.layoutControlItem_YellowWire.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem_BlueWire
            // 
            this.layoutControlItem_BlueWire.Control = this.textEdit_bind_panic_wire_type_name;
            this.layoutControlItem_BlueWire.CustomizationFormText = "Blue wire";
            this.layoutControlItem_BlueWire.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_BlueWire.Name = "layoutControlItem_BlueWire";
            this.layoutControlItem_BlueWire.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem_BlueWire.Text = "Blue wire";
            this.layoutControlItem_BlueWire.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem_GreenWire
            // 
            this.layoutControlItem_GreenWire.Control = this.textEdit_bind_alarm_wire_type_name;
            this.layoutControlItem_GreenWire.CustomizationFormText = "Green wire";
            this.layoutControlItem_GreenWire.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem_GreenWire.Name = "layoutControlItem_GreenWire";
            this.layoutControlItem_GreenWire.Size = new System.Drawing.Size(160, 26);
            this.layoutControlItem_GreenWire.Text = "Green wire";
            this.layoutControlItem_GreenWire.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem_YellowWireTransfer
            // 
            this.layoutControlItem_YellowWireTransfer.Control = this.textEdit_bind_door_wire_allow_transfer;
            this.layoutControlItem_YellowWireTransfer.CustomizationFormText = "Transfer";
            this.layoutControlItem_YellowWireTransfer.Location = new System.Drawing.Point(160, 0);
            this.layoutControlItem_YellowWireTransfer.Name = "layoutControlItem_YellowWireTransfer";
            this.layoutControlItem_YellowWireTransfer.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem_YellowWireTransfer.Text = "Transfer";
            this.layoutControlItem_YellowWireTransfer.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_YellowWireTransfer.TextSize = new System.Drawing.Size(41, 13);
            this.layoutControlItem_YellowWireTransfer.TextToControlDistance = 5;
            // 
            // layoutControlItem_BlueWireTransfer
            // 
            this.layoutControlItem_BlueWireTransfer.Control = this.textEdit_bind_panic_wire_allow_transfer;
            this.layoutControlItem_BlueWireTransfer.CustomizationFormText = "Transfer";
            this.layoutControlItem_BlueWireTransfer.Location = new System.Drawing.Point(160, 24);
            this.layoutControlItem_BlueWireTransfer.Name = "layoutControlItem_BlueWireTransfer";
            this.layoutControlItem_BlueWireTransfer.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem_BlueWireTransfer.Text = "Transfer";
            this.layoutControlItem_BlueWireTransfer.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_BlueWireTransfer.TextSize = new System.Drawing.Size(41, 13);
            this.layoutControlItem_BlueWireTransfer.TextToControlDistance = 5;
            // 
            // layoutControlItem_GreenWireTransfer
            // 
            this.layoutControlItem_GreenWireTransfer.Control = this.textEdit_bind_alarm_wire_allow_transfer;
            this.layoutControlItem_GreenWireTransfer.CustomizationFormText = "Transfer";
            this.layoutControlItem_GreenWireTransfer.Location = new System.Drawing.Point(160, 48);
            this.layoutControlItem_GreenWireTransfer.Name = "layoutControlItem_GreenWireTransfer";
            this.layoutControlItem_GreenWireTransfer.Size = new System.Drawing.Size(122, 26);
            this.layoutControlItem_GreenWireTransfer.Text = "Transfer";
            this.layoutControlItem_GreenWireTransfer.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_GreenWireTransfer.TextSize = new System.Drawing.Size(41, 13);
            this.layoutControlItem_GreenWireTransfer.TextToControlDistance = 5;
            // 
            // groupControl_SoundSettings
            // 
            this.groupControl_SoundSettings.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SoundSettings.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SoundSettings.Controls.Add(this.layoutControl_SoundSettings);
            this.groupControl_SoundSettings.Location = new System.Drawing.Point(602, 327);
            this.groupControl_SoundSettings.Name = "groupControl_SoundSettings";
            this.groupControl_SoundSettings.Size = new System.Drawing.Size(296, 86);
            this.groupControl_SoundSettings.TabIndex = 15;
            this.groupControl_SoundSettings.Text = "Sound settings";
            // 
            // layoutControl_SoundSettings
            // 
            this.layoutControl_SoundSettings.Controls.Add(this.textEdit_sound_uploaded);
            this.layoutControl_SoundSettings.Controls.Add(this.textEdit_sound_enabled);
            this.layoutControl_SoundSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_SoundSettings.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_SoundSettings.Name = "layoutControl_SoundSettings";
            this.layoutControl_SoundSettings.Root = this.layoutControlGroup_SoundSettings;
            this.layoutControl_SoundSettings.Size = new System.Drawing.Size(292, 64);
            this.layoutControl_SoundSettings.TabIndex = 0;
            this.layoutControl_SoundSettings.Text = "layoutControl1";
            // 
            // textEdit_sound_uploaded
            // 
            this.textEdit_sound_uploaded.Location = new System.Drawing.Point(81, 31);
            this.textEdit_sound_uploaded.Name = "textEdit_sound_uploaded";
            this.textEdit_sound_uploaded.Properties.ReadOnly = true;
            this.textEdit_sound_uploaded.Size = new System.Drawing.Size(204, 20);
            this.textEdit_sound_uploaded.StyleController = this.layoutControl_SoundSettings;
            this.textEdit_sound_uploaded.TabIndex = 5;
            // 
            // textEdit_sound_enabled
            // 
            this.textEdit_sound_enabled.Location = new System.Drawing.Point(81, 7);
            this.textEdit_sound_enabled.Name = "textEdit_sound_enabled";
            this.textEdit_sound_enabled.Properties.ReadOnly = true;
            this.textEdit_sound_enabled.Size = new System.Drawing.Size(204, 20);
            this.textEdit_sound_enabled.StyleController = this.layoutControl_SoundSettings;
            this.textEdit_sound_enabled.TabIndex = 4;
            // 
            // layoutControlGroup_SoundSettings
            // 
            this.layoutControlGroup_SoundSettings.CustomizationFormText = "layoutControlGroup_SoundSettings";
            this.layoutControlGroup_SoundSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_SoundSettings.GroupBordersVisible = false;
            this.layoutControlGroup_SoundSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.layoutControlItem47});
            this.layoutControlGroup_SoundSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_SoundSettings.Name = "layoutControlGroup_SoundSettings";
            this.layoutControlGroup_SoundSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_SoundSettings.Size = new System.Drawing.Size(292, 64);
            this.layoutControlGroup_SoundSettings.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.textEdit_sound_enabled;
            this.layoutControlItem46.CustomizationFormText = "Sound enabled";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem46.Text = "Sound enabled";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.textEdit_sound_uploaded;
            this.layoutControlItem47.CustomizationFormText = "Uploaded";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(282, 30);
            this.layoutControlItem47.Text = "Uploaded";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(71, 13);
            // 
            // groupControl_LengthSettings
            // 
            this.groupControl_LengthSettings.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_LengthSettings.AppearanceCaption.Options.UseFont = true;
            this.groupControl_LengthSettings.Controls.Add(this.layoutControl_LengthSettings);
            this.groupControl_LengthSettings.Location = new System.Drawing.Point(602, 2);
            this.groupControl_LengthSettings.Name = "groupControl_LengthSettings";
            this.groupControl_LengthSettings.Size = new System.Drawing.Size(296, 236);
            this.groupControl_LengthSettings.TabIndex = 6;
            this.groupControl_LengthSettings.Text = "Length settings";
            // 
            // layoutControl_LengthSettings
            // 
            this.layoutControl_LengthSettings.Controls.Add(this.gridControl_EventsSettings);
            this.layoutControl_LengthSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_LengthSettings.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_LengthSettings.Name = "layoutControl_LengthSettings";
            this.layoutControl_LengthSettings.Root = this.layoutControlGroup_LengthSettings;
            this.layoutControl_LengthSettings.Size = new System.Drawing.Size(292, 214);
            this.layoutControl_LengthSettings.TabIndex = 0;
            this.layoutControl_LengthSettings.Text = "layoutControl1";
            // 
            // gridControl_EventsSettings
            // 
            this.gridControl_EventsSettings.DataSource = this.bindingSource_EventsSettings;
            this.gridControl_EventsSettings.Location = new System.Drawing.Point(2, 2);
            this.gridControl_EventsSettings.MainView = this.gridView_EventsSettings;
            this.gridControl_EventsSettings.Name = "gridControl_EventsSettings";
            this.gridControl_EventsSettings.Size = new System.Drawing.Size(288, 210);
            this.gridControl_EventsSettings.TabIndex = 23;
            this.gridControl_EventsSettings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_EventsSettings});
            // 
            // bindingSource_EventsSettings
            // 
            this.bindingSource_EventsSettings.DataMember = "Device_Info_Events_Settings";
            this.bindingSource_EventsSettings.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "FleetDevicesX1";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView_EventsSettings
            // 
            this.gridView_EventsSettings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_event_name,
            this.col_length,
            this.col_led,
            this.col_length_led_uploaded});
            this.gridView_EventsSettings.GridControl = this.gridControl_EventsSettings;
            this.gridView_EventsSettings.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridView_EventsSettings.Name = "gridView_EventsSettings";
            this.gridView_EventsSettings.OptionsBehavior.Editable = false;
            this.gridView_EventsSettings.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_EventsSettings.OptionsCustomization.AllowFilter = false;
            this.gridView_EventsSettings.OptionsCustomization.AllowGroup = false;
            this.gridView_EventsSettings.OptionsCustomization.AllowSort = false;
            this.gridView_EventsSettings.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_EventsSettings.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView_EventsSettings.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_EventsSettings.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView_EventsSettings.OptionsView.ColumnAutoWidth = false;
            this.gridView_EventsSettings.OptionsView.ShowGroupPanel = false;
            this.gridView_EventsSettings.OptionsView.ShowIndicator = false;
            // 
            // col_event_name
            // 
            this.col_event_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_event_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_event_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_event_name.Caption = "Event";
            this.col_event_name.FieldName = "event_name";
            this.col_event_name.Name = "col_event_name";
            this.col_event_name.Visible = true;
            this.col_event_name.VisibleIndex = 0;
            this.col_event_name.Width = 110;
            // 
            // col_length
            // 
            this.col_length.AppearanceHeader.Options.UseTextOptions = true;
            this.col_length.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_length.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_length.Caption = "Length";
            this.col_length.FieldName = "length";
            this.col_length.Name = "col_length";
            this.col_length.Visible = true;
            this.col_length.VisibleIndex = 1;
            this.col_length.Width = 50;
            // 
            // col_led
            // 
            this.col_led.AppearanceHeader.Options.UseTextOptions = true;
            this.col_led.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_led.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_led.Caption = "Led";
            this.col_led.FieldName = "led";
            this.col_led.Name = "col_led";
            this.col_led.Visible = true;
            this.col_led.VisibleIndex = 2;
            this.col_led.Width = 50;
            // 
            // col_length_led_uploaded
            // 
            this.col_length_led_uploaded.AppearanceHeader.Options.UseTextOptions = true;
            this.col_length_led_uploaded.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_length_led_uploaded.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_length_led_uploaded.Caption = "Uploaded";
            this.col_length_led_uploaded.FieldName = "length_led_uploaded";
            this.col_length_led_uploaded.Name = "col_length_led_uploaded";
            this.col_length_led_uploaded.Visible = true;
            this.col_length_led_uploaded.VisibleIndex = 3;
            this.col_length_led_uploaded.Width = 60;
            // 
            // layoutControlGroup_LengthSettings
            // 
            this.layoutControlGroup_LengthSettings.CustomizationFormText = "layoutControlGroup_Settings";
            this.layoutControlGroup_LengthSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_LengthSettings.GroupBordersVisible = false;
            this.layoutControlGroup_LengthSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup_LengthSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_LengthSettings.Name = "layoutControlGroup_LengthSettings";
            this.layoutControlGroup_LengthSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup_LengthSettings.Size = new System.Drawing.Size(292, 214);
            this.layoutControlGroup_LengthSettings.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl_EventsSettings;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(292, 214);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // groupControl_PeriodicSettings
            // 
            this.groupControl_PeriodicSettings.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_PeriodicSettings.AppearanceCaption.Options.UseFont = true;
            this.groupControl_PeriodicSettings.Controls.Add(this.layoutControl_PeriodicSettings);
            this.groupControl_PeriodicSettings.Location = new System.Drawing.Point(302, 457);
            this.groupControl_PeriodicSettings.Name = "groupControl_PeriodicSettings";
            this.groupControl_PeriodicSettings.Size = new System.Drawing.Size(296, 176);
            this.groupControl_PeriodicSettings.TabIndex = 10;
            this.groupControl_PeriodicSettings.Text = "Periodic event settings";
            // 
            // layoutControl_PeriodicSettings
            // 
            this.layoutControl_PeriodicSettings.Controls.Add(this.textEdit_periodic_enabled);
            this.layoutControl_PeriodicSettings.Controls.Add(this.textEdit_periodic_uploaded);
            this.layoutControl_PeriodicSettings.Controls.Add(this.textEdit_bind_periodic_minutes);
            this.layoutControl_PeriodicSettings.Controls.Add(this.radioGroup_bind_periodic_random);
            this.layoutControl_PeriodicSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_PeriodicSettings.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_PeriodicSettings.Name = "layoutControl_PeriodicSettings";
            this.layoutControl_PeriodicSettings.Root = this.layoutControlGroup_PeriodicSettings;
            this.layoutControl_PeriodicSettings.Size = new System.Drawing.Size(292, 154);
            this.layoutControl_PeriodicSettings.TabIndex = 0;
            this.layoutControl_PeriodicSettings.Text = "layoutControl1";
            // 
            // textEdit_periodic_enabled
            // 
            this.textEdit_periodic_enabled.Location = new System.Drawing.Point(85, 7);
            this.textEdit_periodic_enabled.Name = "textEdit_periodic_enabled";
            this.textEdit_periodic_enabled.Properties.ReadOnly = true;
            this.textEdit_periodic_enabled.Size = new System.Drawing.Size(200, 20);
            this.textEdit_periodic_enabled.StyleController = this.layoutControl_PeriodicSettings;
            this.textEdit_periodic_enabled.TabIndex = 7;
            // 
            // textEdit_periodic_uploaded
            // 
            this.textEdit_periodic_uploaded.Location = new System.Drawing.Point(85, 127);
            this.textEdit_periodic_uploaded.Name = "textEdit_periodic_uploaded";
            this.textEdit_periodic_uploaded.Properties.ReadOnly = true;
            this.textEdit_periodic_uploaded.Size = new System.Drawing.Size(200, 20);
            this.textEdit_periodic_uploaded.StyleController = this.layoutControl_PeriodicSettings;
            this.textEdit_periodic_uploaded.TabIndex = 6;
            // 
            // textEdit_bind_periodic_minutes
            // 
            this.textEdit_bind_periodic_minutes.Location = new System.Drawing.Point(85, 103);
            this.textEdit_bind_periodic_minutes.Name = "textEdit_bind_periodic_minutes";
            this.textEdit_bind_periodic_minutes.Properties.ReadOnly = true;
            this.textEdit_bind_periodic_minutes.Size = new System.Drawing.Size(156, 20);
            this.textEdit_bind_periodic_minutes.StyleController = this.layoutControl_PeriodicSettings;
            this.textEdit_bind_periodic_minutes.TabIndex = 5;
            // 
            // radioGroup_bind_periodic_random
            // 
            this.radioGroup_bind_periodic_random.Location = new System.Drawing.Point(85, 31);
            this.radioGroup_bind_periodic_random.Name = "radioGroup_bind_periodic_random";
            this.radioGroup_bind_periodic_random.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Periodic"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Random")});
            this.radioGroup_bind_periodic_random.Properties.ReadOnly = true;
            this.radioGroup_bind_periodic_random.Size = new System.Drawing.Size(200, 68);
            this.radioGroup_bind_periodic_random.StyleController = this.layoutControl_PeriodicSettings;
            this.radioGroup_bind_periodic_random.TabIndex = 4;
            // 
            // layoutControlGroup_PeriodicSettings
            // 
            this.layoutControlGroup_PeriodicSettings.CustomizationFormText = "layoutControlGroup_PeriodicSettings";
            this.layoutControlGroup_PeriodicSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_PeriodicSettings.GroupBordersVisible = false;
            this.layoutControlGroup_PeriodicSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.emptySpaceItem2,
            this.layoutControlItem28,
            this.layoutControlItem37});
            this.layoutControlGroup_PeriodicSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_PeriodicSettings.Name = "layoutControlGroup_PeriodicSettings";
            this.layoutControlGroup_PeriodicSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_PeriodicSettings.Size = new System.Drawing.Size(292, 154);
            this.layoutControlGroup_PeriodicSettings.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.radioGroup_bind_periodic_random;
            this.layoutControlItem26.CustomizationFormText = "Event type";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(282, 72);
            this.layoutControlItem26.Text = "Event type";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.textEdit_bind_periodic_minutes;
            this.layoutControlItem27.CustomizationFormText = "Trigger after";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem27.Text = "Trigger after";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(75, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "minutes";
            this.emptySpaceItem2.Location = new System.Drawing.Point(238, 96);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(44, 24);
            this.emptySpaceItem2.Text = "minutes";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(75, 0);
            this.emptySpaceItem2.TextVisible = true;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.textEdit_periodic_uploaded;
            this.layoutControlItem28.CustomizationFormText = "Uploaded";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem28.Text = "Uploaded";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.textEdit_periodic_enabled;
            this.layoutControlItem37.CustomizationFormText = "Trigger enabled";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem37.Text = "Trigger enabled";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(75, 13);
            // 
            // groupControl_SpeedSettings
            // 
            this.groupControl_SpeedSettings.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SpeedSettings.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SpeedSettings.Controls.Add(this.layoutControl_SpeedSettings);
            this.groupControl_SpeedSettings.Location = new System.Drawing.Point(302, 292);
            this.groupControl_SpeedSettings.Name = "groupControl_SpeedSettings";
            this.groupControl_SpeedSettings.Size = new System.Drawing.Size(296, 161);
            this.groupControl_SpeedSettings.TabIndex = 9;
            this.groupControl_SpeedSettings.Text = "Trigger speed settings";
            // 
            // layoutControl_SpeedSettings
            // 
            this.layoutControl_SpeedSettings.Controls.Add(this.textEdit_bind_trigger_speed_seconds);
            this.layoutControl_SpeedSettings.Controls.Add(this.textEdit_speed_enabled);
            this.layoutControl_SpeedSettings.Controls.Add(this.textEdit_trigger_speed_uploaded);
            this.layoutControl_SpeedSettings.Controls.Add(this.textEdit_trigger_super_speed);
            this.layoutControl_SpeedSettings.Controls.Add(this.textEdit_trigger_speed);
            this.layoutControl_SpeedSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_SpeedSettings.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_SpeedSettings.Name = "layoutControl_SpeedSettings";
            this.layoutControl_SpeedSettings.Root = this.layoutControlGroup_SpeedSettings;
            this.layoutControl_SpeedSettings.Size = new System.Drawing.Size(292, 139);
            this.layoutControl_SpeedSettings.TabIndex = 0;
            this.layoutControl_SpeedSettings.Text = "layoutControl1";
            // 
            // textEdit_bind_trigger_speed_seconds
            // 
            this.textEdit_bind_trigger_speed_seconds.Location = new System.Drawing.Point(106, 79);
            this.textEdit_bind_trigger_speed_seconds.Name = "textEdit_bind_trigger_speed_seconds";
            this.textEdit_bind_trigger_speed_seconds.Properties.ReadOnly = true;
            this.textEdit_bind_trigger_speed_seconds.Size = new System.Drawing.Size(135, 20);
            this.textEdit_bind_trigger_speed_seconds.StyleController = this.layoutControl_SpeedSettings;
            this.textEdit_bind_trigger_speed_seconds.TabIndex = 8;
            // 
            // textEdit_speed_enabled
            // 
            this.textEdit_speed_enabled.Location = new System.Drawing.Point(106, 7);
            this.textEdit_speed_enabled.Name = "textEdit_speed_enabled";
            this.textEdit_speed_enabled.Properties.ReadOnly = true;
            this.textEdit_speed_enabled.Size = new System.Drawing.Size(179, 20);
            this.textEdit_speed_enabled.StyleController = this.layoutControl_SpeedSettings;
            this.textEdit_speed_enabled.TabIndex = 7;
            // 
            // textEdit_trigger_speed_uploaded
            // 
            this.textEdit_trigger_speed_uploaded.Location = new System.Drawing.Point(106, 103);
            this.textEdit_trigger_speed_uploaded.Name = "textEdit_trigger_speed_uploaded";
            this.textEdit_trigger_speed_uploaded.Properties.ReadOnly = true;
            this.textEdit_trigger_speed_uploaded.Size = new System.Drawing.Size(179, 20);
            this.textEdit_trigger_speed_uploaded.StyleController = this.layoutControl_SpeedSettings;
            this.textEdit_trigger_speed_uploaded.TabIndex = 6;
            // 
            // textEdit_trigger_super_speed
            // 
            this.textEdit_trigger_super_speed.Location = new System.Drawing.Point(106, 55);
            this.textEdit_trigger_super_speed.Name = "textEdit_trigger_super_speed";
            this.textEdit_trigger_super_speed.Properties.ReadOnly = true;
            this.textEdit_trigger_super_speed.Size = new System.Drawing.Size(135, 20);
            this.textEdit_trigger_super_speed.StyleController = this.layoutControl_SpeedSettings;
            this.textEdit_trigger_super_speed.TabIndex = 5;
            // 
            // textEdit_trigger_speed
            // 
            this.textEdit_trigger_speed.Location = new System.Drawing.Point(106, 31);
            this.textEdit_trigger_speed.Name = "textEdit_trigger_speed";
            this.textEdit_trigger_speed.Properties.ReadOnly = true;
            this.textEdit_trigger_speed.Size = new System.Drawing.Size(135, 20);
            this.textEdit_trigger_speed.StyleController = this.layoutControl_SpeedSettings;
            this.textEdit_trigger_speed.TabIndex = 4;
            // 
            // layoutControlGroup_SpeedSettings
            // 
            this.layoutControlGroup_SpeedSettings.CustomizationFormText = "layoutControlGroup_SpeedSettings";
            this.layoutControlGroup_SpeedSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_SpeedSettings.GroupBordersVisible = false;
            this.layoutControlGroup_SpeedSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.emptySpaceItem3,
            this.emptySpaceItem_Speed,
            this.emptySpaceItem_SuperSpeed});
            this.layoutControlGroup_SpeedSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_SpeedSettings.Name = "layoutControlGroup_SpeedSettings";
            this.layoutControlGroup_SpeedSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_SpeedSettings.Size = new System.Drawing.Size(292, 139);
            this.layoutControlGroup_SpeedSettings.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.textEdit_trigger_speed;
            this.layoutControlItem22.CustomizationFormText = "Trigger speed";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem22.Text = "Trigger speed";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.textEdit_trigger_super_speed;
            this.layoutControlItem23.CustomizationFormText = "Trigger super speed";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem23.Text = "Trigger super speed";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.textEdit_trigger_speed_uploaded;
            this.layoutControlItem24.CustomizationFormText = "Uploaded";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(282, 33);
            this.layoutControlItem24.Text = "Uploaded";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.textEdit_speed_enabled;
            this.layoutControlItem35.CustomizationFormText = "Trigger enabled";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem35.Text = "Trigger enabled";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.textEdit_bind_trigger_speed_seconds;
            this.layoutControlItem36.CustomizationFormText = "Trigger after";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem36.Text = "Trigger after";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(96, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "seconds";
            this.emptySpaceItem3.Location = new System.Drawing.Point(238, 72);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(44, 24);
            this.emptySpaceItem3.Text = "seconds";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(96, 0);
            this.emptySpaceItem3.TextVisible = true;
            // 
            // emptySpaceItem_Speed
            // 
            this.emptySpaceItem_Speed.AllowHotTrack = false;
            this.emptySpaceItem_Speed.CustomizationFormText = "MPH";
            this.emptySpaceItem_Speed.Location = new System.Drawing.Point(238, 24);
            this.emptySpaceItem_Speed.Name = "emptySpaceItem_Speed";
            this.emptySpaceItem_Speed.Size = new System.Drawing.Size(44, 24);
            this.emptySpaceItem_Speed.Text = "MPH";
            this.emptySpaceItem_Speed.TextSize = new System.Drawing.Size(96, 0);
            this.emptySpaceItem_Speed.TextVisible = true;
            // 
            // emptySpaceItem_SuperSpeed
            // 
            this.emptySpaceItem_SuperSpeed.AllowHotTrack = false;
            this.emptySpaceItem_SuperSpeed.CustomizationFormText = "MPH";
            this.emptySpaceItem_SuperSpeed.Location = new System.Drawing.Point(238, 48);
            this.emptySpaceItem_SuperSpeed.Name = "emptySpaceItem_SuperSpeed";
            this.emptySpaceItem_SuperSpeed.Size = new System.Drawing.Size(44, 24);
            this.emptySpaceItem_SuperSpeed.Text = "MPH";
            this.emptySpaceItem_SuperSpeed.TextSize = new System.Drawing.Size(96, 0);
            this.emptySpaceItem_SuperSpeed.TextVisible = true;
            // 
            // groupControl_SleepSettings
            // 
            this.groupControl_SleepSettings.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SleepSettings.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SleepSettings.Controls.Add(this.layoutControl_SleepSettings);
            this.groupControl_SleepSettings.Location = new System.Drawing.Point(302, 202);
            this.groupControl_SleepSettings.Name = "groupControl_SleepSettings";
            this.groupControl_SleepSettings.Size = new System.Drawing.Size(296, 86);
            this.groupControl_SleepSettings.TabIndex = 14;
            this.groupControl_SleepSettings.Text = "Sleep mode settings";
            // 
            // layoutControl_SleepSettings
            // 
            this.layoutControl_SleepSettings.Controls.Add(this.textEdit_sleep_uploaded);
            this.layoutControl_SleepSettings.Controls.Add(this.textEdit_bind_sleep_minutes);
            this.layoutControl_SleepSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_SleepSettings.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_SleepSettings.Name = "layoutControl_SleepSettings";
            this.layoutControl_SleepSettings.Root = this.layoutControlGroup_SleepSettings;
            this.layoutControl_SleepSettings.Size = new System.Drawing.Size(292, 64);
            this.layoutControl_SleepSettings.TabIndex = 0;
            this.layoutControl_SleepSettings.Text = "layoutControl1";
            // 
            // textEdit_sleep_uploaded
            // 
            this.textEdit_sleep_uploaded.Location = new System.Drawing.Point(63, 31);
            this.textEdit_sleep_uploaded.Name = "textEdit_sleep_uploaded";
            this.textEdit_sleep_uploaded.Properties.ReadOnly = true;
            this.textEdit_sleep_uploaded.Size = new System.Drawing.Size(222, 20);
            this.textEdit_sleep_uploaded.StyleController = this.layoutControl_SleepSettings;
            this.textEdit_sleep_uploaded.TabIndex = 5;
            // 
            // textEdit_bind_sleep_minutes
            // 
            this.textEdit_bind_sleep_minutes.Location = new System.Drawing.Point(63, 7);
            this.textEdit_bind_sleep_minutes.Name = "textEdit_bind_sleep_minutes";
            this.textEdit_bind_sleep_minutes.Properties.ReadOnly = true;
            this.textEdit_bind_sleep_minutes.Size = new System.Drawing.Size(178, 20);
            this.textEdit_bind_sleep_minutes.StyleController = this.layoutControl_SleepSettings;
            this.textEdit_bind_sleep_minutes.TabIndex = 4;
            // 
            // layoutControlGroup_SleepSettings
            // 
            this.layoutControlGroup_SleepSettings.CustomizationFormText = "layoutControlGroup_SleepSettings";
            this.layoutControlGroup_SleepSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_SleepSettings.GroupBordersVisible = false;
            this.layoutControlGroup_SleepSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem43,
            this.emptySpaceItem1,
            this.layoutControlItem44});
            this.layoutControlGroup_SleepSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_SleepSettings.Name = "layoutControlGroup_SleepSettings";
            this.layoutControlGroup_SleepSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_SleepSettings.Size = new System.Drawing.Size(292, 64);
            this.layoutControlGroup_SleepSettings.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.textEdit_bind_sleep_minutes;
            this.layoutControlItem43.CustomizationFormText = "Sleep after";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem43.Text = "Sleep after";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(53, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "minutes";
            this.emptySpaceItem1.Location = new System.Drawing.Point(238, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(44, 24);
            this.emptySpaceItem1.Text = "minutes";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(53, 0);
            this.emptySpaceItem1.TextVisible = true;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.textEdit_sleep_uploaded;
            this.layoutControlItem44.CustomizationFormText = "Uploaded";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(282, 30);
            this.layoutControlItem44.Text = "Uploaded";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(53, 13);
            // 
            // groupControl_GforceSettings
            // 
            this.groupControl_GforceSettings.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_GforceSettings.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GforceSettings.Controls.Add(this.layoutControl_GforceSettings);
            this.groupControl_GforceSettings.Location = new System.Drawing.Point(302, 92);
            this.groupControl_GforceSettings.Name = "groupControl_GforceSettings";
            this.groupControl_GforceSettings.Size = new System.Drawing.Size(296, 106);
            this.groupControl_GforceSettings.TabIndex = 12;
            this.groupControl_GforceSettings.Text = "G-Force settings";
            // 
            // layoutControl_GforceSettings
            // 
            this.layoutControl_GforceSettings.Controls.Add(this.textEdit_gforce_threshold_uploaded);
            this.layoutControl_GforceSettings.Controls.Add(this.textEdit_bind_gforce_threshold_sensitivity);
            this.layoutControl_GforceSettings.Controls.Add(this.textEdit_bind_gforce_value_sleep);
            this.layoutControl_GforceSettings.Controls.Add(this.textEdit_bind_gforce_value);
            this.layoutControl_GforceSettings.Controls.Add(this.textEdit_gforce_uploaded);
            this.layoutControl_GforceSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_GforceSettings.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_GforceSettings.Name = "layoutControl_GforceSettings";
            this.layoutControl_GforceSettings.Root = this.layoutControlGroup_GforceSettings;
            this.layoutControl_GforceSettings.Size = new System.Drawing.Size(292, 84);
            this.layoutControl_GforceSettings.TabIndex = 0;
            this.layoutControl_GforceSettings.Text = "layoutControl1";
            // 
            // textEdit_gforce_threshold_uploaded
            // 
            this.textEdit_gforce_threshold_uploaded.Location = new System.Drawing.Point(113, 103);
            this.textEdit_gforce_threshold_uploaded.Name = "textEdit_gforce_threshold_uploaded";
            this.textEdit_gforce_threshold_uploaded.Properties.ReadOnly = true;
            this.textEdit_gforce_threshold_uploaded.Size = new System.Drawing.Size(155, 20);
            this.textEdit_gforce_threshold_uploaded.StyleController = this.layoutControl_GforceSettings;
            this.textEdit_gforce_threshold_uploaded.TabIndex = 10;
            // 
            // textEdit_bind_gforce_threshold_sensitivity
            // 
            this.textEdit_bind_gforce_threshold_sensitivity.Location = new System.Drawing.Point(113, 31);
            this.textEdit_bind_gforce_threshold_sensitivity.Name = "textEdit_bind_gforce_threshold_sensitivity";
            this.textEdit_bind_gforce_threshold_sensitivity.Properties.ReadOnly = true;
            this.textEdit_bind_gforce_threshold_sensitivity.Size = new System.Drawing.Size(155, 20);
            this.textEdit_bind_gforce_threshold_sensitivity.StyleController = this.layoutControl_GforceSettings;
            this.textEdit_bind_gforce_threshold_sensitivity.TabIndex = 9;
            // 
            // textEdit_bind_gforce_value_sleep
            // 
            this.textEdit_bind_gforce_value_sleep.Location = new System.Drawing.Point(113, 55);
            this.textEdit_bind_gforce_value_sleep.Name = "textEdit_bind_gforce_value_sleep";
            this.textEdit_bind_gforce_value_sleep.Properties.ReadOnly = true;
            this.textEdit_bind_gforce_value_sleep.Size = new System.Drawing.Size(155, 20);
            this.textEdit_bind_gforce_value_sleep.StyleController = this.layoutControl_GforceSettings;
            this.textEdit_bind_gforce_value_sleep.TabIndex = 8;
            // 
            // textEdit_bind_gforce_value
            // 
            this.textEdit_bind_gforce_value.Location = new System.Drawing.Point(113, 7);
            this.textEdit_bind_gforce_value.Name = "textEdit_bind_gforce_value";
            this.textEdit_bind_gforce_value.Properties.DisplayFormat.FormatString = "n2";
            this.textEdit_bind_gforce_value.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_bind_gforce_value.Properties.ReadOnly = true;
            this.textEdit_bind_gforce_value.Size = new System.Drawing.Size(155, 20);
            this.textEdit_bind_gforce_value.StyleController = this.layoutControl_GforceSettings;
            this.textEdit_bind_gforce_value.TabIndex = 7;
            // 
            // textEdit_gforce_uploaded
            // 
            this.textEdit_gforce_uploaded.Location = new System.Drawing.Point(113, 79);
            this.textEdit_gforce_uploaded.Name = "textEdit_gforce_uploaded";
            this.textEdit_gforce_uploaded.Properties.ReadOnly = true;
            this.textEdit_gforce_uploaded.Size = new System.Drawing.Size(155, 20);
            this.textEdit_gforce_uploaded.StyleController = this.layoutControl_GforceSettings;
            this.textEdit_gforce_uploaded.TabIndex = 8;
            // 
            // layoutControlGroup_GforceSettings
            // 
            this.layoutControlGroup_GforceSettings.CustomizationFormText = "layoutControlGroup_GforceSettings";
            this.layoutControlGroup_GforceSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_GforceSettings.GroupBordersVisible = false;
            this.layoutControlGroup_GforceSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_GforceValue,
            this.layoutControlItem34,
            this.layoutControlItem_GforceValue_Uploaded,
            this.layoutControlItem_GforceThreshold,
            this.layoutControlItem_GforceThreshold_Uploaded});
            this.layoutControlGroup_GforceSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_GforceSettings.Name = "layoutControlGroup_GforceSettings";
            this.layoutControlGroup_GforceSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_GforceSettings.Size = new System.Drawing.Size(275, 130);
            this.layoutControlGroup_GforceSettings.TextVisible = false;
            // 
            // layoutControlItem_GforceValue
            // 
            this.layoutControlItem_GforceValue.Control = this.textEdit_bind_gforce_value;
            this.layoutControlItem_GforceValue.CustomizationFormText = "G-Force";
            this.layoutControlItem_GforceValue.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_GforceValue.Name = "layoutControlItem_GforceValue";
            this.layoutControlItem_GforceValue.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem_GforceValue.Text = "G-Force";
            this.layoutControlItem_GforceValue.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.textEdit_bind_gforce_value_sleep;
            this.layoutControlItem34.CustomizationFormText = "G-Force (sleep mode)";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem34.Text = "G-Force (sleep mode)";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem_GforceValue_Uploaded
            // 
            this.layoutControlItem_GforceValue_Uploaded.Control = this.textEdit_gforce_uploaded;
            this.layoutControlItem_GforceValue_Uploaded.CustomizationFormText = "Uploaded";
            this.layoutControlItem_GforceValue_Uploaded.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem_GforceValue_Uploaded.Name = "layoutControlItem_GforceValue_Uploaded";
            this.layoutControlItem_GforceValue_Uploaded.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem_GforceValue_Uploaded.Text = "Uploaded";
            this.layoutControlItem_GforceValue_Uploaded.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem_GforceThreshold
            // 
            this.layoutControlItem_GforceThreshold.Control = this.textEdit_bind_gforce_threshold_sensitivity;
            this.layoutControlItem_GforceThreshold.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_GforceThreshold.Name = "layoutControlItem_GforceThreshold";
            this.layoutControlItem_GforceThreshold.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem_GforceThreshold.Text = "G-Force threshold";
            this.layoutControlItem_GforceThreshold.TextSize = new System.Drawing.Size(103, 13);
            this.layoutControlItem_GforceThreshold.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_GforceThreshold_Uploaded
            // 
            this.layoutControlItem_GforceThreshold_Uploaded.Control = this.textEdit_gforce_threshold_uploaded;
            this.layoutControlItem_GforceThreshold_Uploaded.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem_GforceThreshold_Uploaded.Name = "layoutControlItem_GforceThreshold_Uploaded";
            this.layoutControlItem_GforceThreshold_Uploaded.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem_GforceThreshold_Uploaded.Text = "Uploaded";
            this.layoutControlItem_GforceThreshold_Uploaded.TextSize = new System.Drawing.Size(103, 13);
            this.layoutControlItem_GforceThreshold_Uploaded.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // groupControl_ResolutionSettings
            // 
            this.groupControl_ResolutionSettings.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ResolutionSettings.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ResolutionSettings.Controls.Add(this.layoutControl_ResolutionSettings);
            this.groupControl_ResolutionSettings.Location = new System.Drawing.Point(302, 2);
            this.groupControl_ResolutionSettings.Name = "groupControl_ResolutionSettings";
            this.groupControl_ResolutionSettings.Size = new System.Drawing.Size(296, 86);
            this.groupControl_ResolutionSettings.TabIndex = 13;
            this.groupControl_ResolutionSettings.Text = "Resolution settings";
            // 
            // layoutControl_ResolutionSettings
            // 
            this.layoutControl_ResolutionSettings.Controls.Add(this.textEdit_bind_resolution_mode);
            this.layoutControl_ResolutionSettings.Controls.Add(this.textEdit_resolution_uploaded);
            this.layoutControl_ResolutionSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_ResolutionSettings.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_ResolutionSettings.Name = "layoutControl_ResolutionSettings";
            this.layoutControl_ResolutionSettings.Root = this.layoutControlGroup_ResolutionSettings;
            this.layoutControl_ResolutionSettings.Size = new System.Drawing.Size(292, 64);
            this.layoutControl_ResolutionSettings.TabIndex = 0;
            this.layoutControl_ResolutionSettings.Text = "layoutControl1";
            // 
            // textEdit_bind_resolution_mode
            // 
            this.textEdit_bind_resolution_mode.Location = new System.Drawing.Point(60, 7);
            this.textEdit_bind_resolution_mode.Name = "textEdit_bind_resolution_mode";
            this.textEdit_bind_resolution_mode.Properties.ReadOnly = true;
            this.textEdit_bind_resolution_mode.Size = new System.Drawing.Size(225, 20);
            this.textEdit_bind_resolution_mode.StyleController = this.layoutControl_ResolutionSettings;
            this.textEdit_bind_resolution_mode.TabIndex = 6;
            // 
            // textEdit_resolution_uploaded
            // 
            this.textEdit_resolution_uploaded.Location = new System.Drawing.Point(60, 31);
            this.textEdit_resolution_uploaded.Name = "textEdit_resolution_uploaded";
            this.textEdit_resolution_uploaded.Properties.ReadOnly = true;
            this.textEdit_resolution_uploaded.Size = new System.Drawing.Size(225, 20);
            this.textEdit_resolution_uploaded.StyleController = this.layoutControl_ResolutionSettings;
            this.textEdit_resolution_uploaded.TabIndex = 5;
            // 
            // layoutControlGroup_ResolutionSettings
            // 
            this.layoutControlGroup_ResolutionSettings.CustomizationFormText = "layoutControlGroup_ResolutionSettings";
            this.layoutControlGroup_ResolutionSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_ResolutionSettings.GroupBordersVisible = false;
            this.layoutControlGroup_ResolutionSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem40,
            this.layoutControlItem30});
            this.layoutControlGroup_ResolutionSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_ResolutionSettings.Name = "layoutControlGroup_ResolutionSettings";
            this.layoutControlGroup_ResolutionSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_ResolutionSettings.Size = new System.Drawing.Size(292, 64);
            this.layoutControlGroup_ResolutionSettings.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.textEdit_resolution_uploaded;
            this.layoutControlItem40.CustomizationFormText = "Uploaded";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(282, 30);
            this.layoutControlItem40.Text = "Uploaded";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.textEdit_bind_resolution_mode;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem30.Text = "Resolution";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(50, 13);
            // 
            // groupControl_VehicleInfo
            // 
            this.groupControl_VehicleInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_VehicleInfo.AppearanceCaption.Options.UseFont = true;
            this.groupControl_VehicleInfo.Controls.Add(this.layoutControl_VehicleInfo);
            this.groupControl_VehicleInfo.Location = new System.Drawing.Point(2, 327);
            this.groupControl_VehicleInfo.Name = "groupControl_VehicleInfo";
            this.groupControl_VehicleInfo.Size = new System.Drawing.Size(296, 306);
            this.groupControl_VehicleInfo.TabIndex = 7;
            this.groupControl_VehicleInfo.Text = "Vehicle information";
            // 
            // layoutControl_VehicleInfo
            // 
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit_bind_vehicle_driving_side);
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit_bind_vehicle_power_up_str);
            this.layoutControl_VehicleInfo.Controls.Add(this.memoEdit_bind_vehicle_notes);
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit_bind_vehicle_gforce);
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit_bind_vehicle_weight);
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit1_bind_vehicle_name);
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit_bind_vehicle_type);
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit_bind_vehicle_model);
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit_bind_vehicle_make);
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit_bind_vehicle_department);
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit_bind_vehicle_location);
            this.layoutControl_VehicleInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_VehicleInfo.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_VehicleInfo.Name = "layoutControl_VehicleInfo";
            this.layoutControl_VehicleInfo.Root = this.layoutControlGroup_VehicleInfo;
            this.layoutControl_VehicleInfo.Size = new System.Drawing.Size(292, 284);
            this.layoutControl_VehicleInfo.TabIndex = 0;
            this.layoutControl_VehicleInfo.Text = "layoutControl1";
            // 
            // textEdit_bind_vehicle_driving_side
            // 
            this.textEdit_bind_vehicle_driving_side.Location = new System.Drawing.Point(99, 151);
            this.textEdit_bind_vehicle_driving_side.Name = "textEdit_bind_vehicle_driving_side";
            this.textEdit_bind_vehicle_driving_side.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_driving_side.Size = new System.Drawing.Size(186, 20);
            this.textEdit_bind_vehicle_driving_side.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit_bind_vehicle_driving_side.TabIndex = 15;
            // 
            // textEdit_bind_vehicle_power_up_str
            // 
            this.textEdit_bind_vehicle_power_up_str.Location = new System.Drawing.Point(99, 127);
            this.textEdit_bind_vehicle_power_up_str.Name = "textEdit_bind_vehicle_power_up_str";
            this.textEdit_bind_vehicle_power_up_str.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_power_up_str.Size = new System.Drawing.Size(186, 20);
            this.textEdit_bind_vehicle_power_up_str.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit_bind_vehicle_power_up_str.TabIndex = 14;
            // 
            // memoEdit_bind_vehicle_notes
            // 
            this.memoEdit_bind_vehicle_notes.Location = new System.Drawing.Point(99, 247);
            this.memoEdit_bind_vehicle_notes.Name = "memoEdit_bind_vehicle_notes";
            this.memoEdit_bind_vehicle_notes.Properties.ReadOnly = true;
            this.memoEdit_bind_vehicle_notes.Size = new System.Drawing.Size(186, 30);
            this.memoEdit_bind_vehicle_notes.StyleController = this.layoutControl_VehicleInfo;
            this.memoEdit_bind_vehicle_notes.TabIndex = 13;
            // 
            // textEdit_bind_vehicle_gforce
            // 
            this.textEdit_bind_vehicle_gforce.Location = new System.Drawing.Point(99, 103);
            this.textEdit_bind_vehicle_gforce.Name = "textEdit_bind_vehicle_gforce";
            this.textEdit_bind_vehicle_gforce.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_gforce.Size = new System.Drawing.Size(186, 20);
            this.textEdit_bind_vehicle_gforce.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit_bind_vehicle_gforce.TabIndex = 12;
            // 
            // textEdit_bind_vehicle_weight
            // 
            this.textEdit_bind_vehicle_weight.Location = new System.Drawing.Point(99, 79);
            this.textEdit_bind_vehicle_weight.Name = "textEdit_bind_vehicle_weight";
            this.textEdit_bind_vehicle_weight.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_weight.Size = new System.Drawing.Size(186, 20);
            this.textEdit_bind_vehicle_weight.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit_bind_vehicle_weight.TabIndex = 11;
            // 
            // textEdit1_bind_vehicle_name
            // 
            this.textEdit1_bind_vehicle_name.Location = new System.Drawing.Point(99, 7);
            this.textEdit1_bind_vehicle_name.Name = "textEdit1_bind_vehicle_name";
            this.textEdit1_bind_vehicle_name.Properties.ReadOnly = true;
            this.textEdit1_bind_vehicle_name.Size = new System.Drawing.Size(186, 20);
            this.textEdit1_bind_vehicle_name.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit1_bind_vehicle_name.TabIndex = 10;
            // 
            // textEdit_bind_vehicle_type
            // 
            this.textEdit_bind_vehicle_type.Location = new System.Drawing.Point(99, 223);
            this.textEdit_bind_vehicle_type.Name = "textEdit_bind_vehicle_type";
            this.textEdit_bind_vehicle_type.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_type.Size = new System.Drawing.Size(186, 20);
            this.textEdit_bind_vehicle_type.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit_bind_vehicle_type.TabIndex = 9;
            // 
            // textEdit_bind_vehicle_model
            // 
            this.textEdit_bind_vehicle_model.Location = new System.Drawing.Point(99, 199);
            this.textEdit_bind_vehicle_model.Name = "textEdit_bind_vehicle_model";
            this.textEdit_bind_vehicle_model.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_model.Size = new System.Drawing.Size(186, 20);
            this.textEdit_bind_vehicle_model.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit_bind_vehicle_model.TabIndex = 8;
            // 
            // textEdit_bind_vehicle_make
            // 
            this.textEdit_bind_vehicle_make.Location = new System.Drawing.Point(99, 175);
            this.textEdit_bind_vehicle_make.Name = "textEdit_bind_vehicle_make";
            this.textEdit_bind_vehicle_make.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_make.Size = new System.Drawing.Size(186, 20);
            this.textEdit_bind_vehicle_make.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit_bind_vehicle_make.TabIndex = 7;
            // 
            // textEdit_bind_vehicle_department
            // 
            this.textEdit_bind_vehicle_department.Location = new System.Drawing.Point(99, 55);
            this.textEdit_bind_vehicle_department.Name = "textEdit_bind_vehicle_department";
            this.textEdit_bind_vehicle_department.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_department.Size = new System.Drawing.Size(186, 20);
            this.textEdit_bind_vehicle_department.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit_bind_vehicle_department.TabIndex = 6;
            // 
            // textEdit_bind_vehicle_location
            // 
            this.textEdit_bind_vehicle_location.Location = new System.Drawing.Point(99, 31);
            this.textEdit_bind_vehicle_location.Name = "textEdit_bind_vehicle_location";
            this.textEdit_bind_vehicle_location.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_location.Size = new System.Drawing.Size(186, 20);
            this.textEdit_bind_vehicle_location.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit_bind_vehicle_location.TabIndex = 5;
            // 
            // layoutControlGroup_VehicleInfo
            // 
            this.layoutControlGroup_VehicleInfo.CustomizationFormText = "layoutControlGroup_VehicleInfo";
            this.layoutControlGroup_VehicleInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_VehicleInfo.GroupBordersVisible = false;
            this.layoutControlGroup_VehicleInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem15,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem25,
            this.layoutControlItem10});
            this.layoutControlGroup_VehicleInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_VehicleInfo.Name = "layoutControlGroup_VehicleInfo";
            this.layoutControlGroup_VehicleInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_VehicleInfo.Size = new System.Drawing.Size(292, 284);
            this.layoutControlGroup_VehicleInfo.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit_bind_vehicle_location;
            this.layoutControlItem3.CustomizationFormText = "Location";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem3.Text = "Location";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_bind_vehicle_department;
            this.layoutControlItem2.CustomizationFormText = "Group/department";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem2.Text = "Group/department";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit_bind_vehicle_make;
            this.layoutControlItem4.CustomizationFormText = "Make";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem4.Text = "Make";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit_bind_vehicle_model;
            this.layoutControlItem5.CustomizationFormText = "Model";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem5.Text = "Model";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit_bind_vehicle_type;
            this.layoutControlItem6.CustomizationFormText = "Vehicle type";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem6.Text = "Vehicle type";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEdit1_bind_vehicle_name;
            this.layoutControlItem15.CustomizationFormText = "Vehicle name";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem15.Text = "Vehicle name";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.textEdit_bind_vehicle_weight;
            this.layoutControlItem48.CustomizationFormText = "Weight";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem48.Text = "Weight";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.textEdit_bind_vehicle_gforce;
            this.layoutControlItem49.CustomizationFormText = "G-Force";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem49.Text = "G-Force";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(89, 13);
            this.layoutControlItem49.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.memoEdit_bind_vehicle_notes;
            this.layoutControlItem50.CustomizationFormText = "Notes";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(282, 34);
            this.layoutControlItem50.Text = "Notes";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.textEdit_bind_vehicle_power_up_str;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem25.Text = "PowerUP";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit_bind_vehicle_driving_side;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem10.Text = "Driving side";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(89, 13);
            // 
            // groupControl_GeneralInfo
            // 
            this.groupControl_GeneralInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_GeneralInfo.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GeneralInfo.Controls.Add(this.layoutControl_GeneralInfo);
            this.groupControl_GeneralInfo.Location = new System.Drawing.Point(2, 2);
            this.groupControl_GeneralInfo.Name = "groupControl_GeneralInfo";
            this.groupControl_GeneralInfo.Size = new System.Drawing.Size(296, 321);
            this.groupControl_GeneralInfo.TabIndex = 5;
            this.groupControl_GeneralInfo.Text = "General information";
            // 
            // layoutControl_GeneralInfo
            // 
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_gsm_enabled_str);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_device_type);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_firmware_version);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_ip);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_history_date);
            this.layoutControl_GeneralInfo.Controls.Add(this.memoEdit_bind_history_log);
            this.layoutControl_GeneralInfo.Controls.Add(this.memoEdit_bind_description);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_vehicle_name);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_location_name);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_serial_number);
            this.layoutControl_GeneralInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_GeneralInfo.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_GeneralInfo.Name = "layoutControl_GeneralInfo";
            this.layoutControl_GeneralInfo.Root = this.layoutControlGroup_GeneralInfo;
            this.layoutControl_GeneralInfo.Size = new System.Drawing.Size(292, 299);
            this.layoutControl_GeneralInfo.TabIndex = 0;
            this.layoutControl_GeneralInfo.Text = "layoutControl1";
            // 
            // textEdit_bind_gsm_enabled_str
            // 
            this.textEdit_bind_gsm_enabled_str.Location = new System.Drawing.Point(75, 151);
            this.textEdit_bind_gsm_enabled_str.Name = "textEdit_bind_gsm_enabled_str";
            this.textEdit_bind_gsm_enabled_str.Properties.ReadOnly = true;
            this.textEdit_bind_gsm_enabled_str.Size = new System.Drawing.Size(210, 20);
            this.textEdit_bind_gsm_enabled_str.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_gsm_enabled_str.TabIndex = 15;
            // 
            // textEdit_bind_device_type
            // 
            this.textEdit_bind_device_type.Location = new System.Drawing.Point(75, 31);
            this.textEdit_bind_device_type.Name = "textEdit_bind_device_type";
            this.textEdit_bind_device_type.Properties.ReadOnly = true;
            this.textEdit_bind_device_type.Size = new System.Drawing.Size(210, 20);
            this.textEdit_bind_device_type.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_device_type.TabIndex = 14;
            // 
            // textEdit_bind_firmware_version
            // 
            this.textEdit_bind_firmware_version.Location = new System.Drawing.Point(75, 103);
            this.textEdit_bind_firmware_version.Name = "textEdit_bind_firmware_version";
            this.textEdit_bind_firmware_version.Properties.ReadOnly = true;
            this.textEdit_bind_firmware_version.Size = new System.Drawing.Size(210, 20);
            this.textEdit_bind_firmware_version.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_firmware_version.TabIndex = 13;
            // 
            // textEdit_bind_ip
            // 
            this.textEdit_bind_ip.Location = new System.Drawing.Point(75, 127);
            this.textEdit_bind_ip.Name = "textEdit_bind_ip";
            this.textEdit_bind_ip.Properties.ReadOnly = true;
            this.textEdit_bind_ip.Size = new System.Drawing.Size(210, 20);
            this.textEdit_bind_ip.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_ip.TabIndex = 12;
            // 
            // textEdit_bind_history_date
            // 
            this.textEdit_bind_history_date.Location = new System.Drawing.Point(75, 272);
            this.textEdit_bind_history_date.Name = "textEdit_bind_history_date";
            this.textEdit_bind_history_date.Properties.DisplayFormat.FormatString = "G";
            this.textEdit_bind_history_date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEdit_bind_history_date.Properties.ReadOnly = true;
            this.textEdit_bind_history_date.Size = new System.Drawing.Size(210, 20);
            this.textEdit_bind_history_date.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_history_date.TabIndex = 11;
            // 
            // memoEdit_bind_history_log
            // 
            this.memoEdit_bind_history_log.Location = new System.Drawing.Point(75, 233);
            this.memoEdit_bind_history_log.Name = "memoEdit_bind_history_log";
            this.memoEdit_bind_history_log.Properties.ReadOnly = true;
            this.memoEdit_bind_history_log.Size = new System.Drawing.Size(210, 35);
            this.memoEdit_bind_history_log.StyleController = this.layoutControl_GeneralInfo;
            this.memoEdit_bind_history_log.TabIndex = 10;
            // 
            // memoEdit_bind_description
            // 
            this.memoEdit_bind_description.Location = new System.Drawing.Point(75, 175);
            this.memoEdit_bind_description.Name = "memoEdit_bind_description";
            this.memoEdit_bind_description.Properties.ReadOnly = true;
            this.memoEdit_bind_description.Size = new System.Drawing.Size(210, 54);
            this.memoEdit_bind_description.StyleController = this.layoutControl_GeneralInfo;
            this.memoEdit_bind_description.TabIndex = 9;
            // 
            // textEdit_bind_vehicle_name
            // 
            this.textEdit_bind_vehicle_name.Location = new System.Drawing.Point(75, 79);
            this.textEdit_bind_vehicle_name.Name = "textEdit_bind_vehicle_name";
            this.textEdit_bind_vehicle_name.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_name.Size = new System.Drawing.Size(210, 20);
            this.textEdit_bind_vehicle_name.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_vehicle_name.TabIndex = 6;
            // 
            // textEdit_bind_location_name
            // 
            this.textEdit_bind_location_name.Location = new System.Drawing.Point(75, 55);
            this.textEdit_bind_location_name.Name = "textEdit_bind_location_name";
            this.textEdit_bind_location_name.Properties.ReadOnly = true;
            this.textEdit_bind_location_name.Size = new System.Drawing.Size(210, 20);
            this.textEdit_bind_location_name.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_location_name.TabIndex = 5;
            // 
            // textEdit_bind_serial_number
            // 
            this.textEdit_bind_serial_number.Location = new System.Drawing.Point(75, 7);
            this.textEdit_bind_serial_number.Name = "textEdit_bind_serial_number";
            this.textEdit_bind_serial_number.Properties.ReadOnly = true;
            this.textEdit_bind_serial_number.Size = new System.Drawing.Size(210, 20);
            this.textEdit_bind_serial_number.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_serial_number.TabIndex = 4;
            // 
            // layoutControlGroup_GeneralInfo
            // 
            this.layoutControlGroup_GeneralInfo.CustomizationFormText = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_GeneralInfo.GroupBordersVisible = false;
            this.layoutControlGroup_GeneralInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem41,
            this.layoutControlItem51,
            this.layoutControlItem29});
            this.layoutControlGroup_GeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_GeneralInfo.Name = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_GeneralInfo.Size = new System.Drawing.Size(292, 299);
            this.layoutControlGroup_GeneralInfo.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit_bind_serial_number;
            this.layoutControlItem7.CustomizationFormText = "Serial number";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem7.Text = "Serial number";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEdit_bind_location_name;
            this.layoutControlItem8.CustomizationFormText = "Location";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem8.Text = "Location";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit_bind_vehicle_name;
            this.layoutControlItem9.CustomizationFormText = "Vehicle";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem9.Text = "Vehicle";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.memoEdit_bind_description;
            this.layoutControlItem12.CustomizationFormText = "Notes";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(282, 58);
            this.layoutControlItem12.Text = "Notes";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.memoEdit_bind_history_log;
            this.layoutControlItem13.CustomizationFormText = "History";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 226);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(282, 39);
            this.layoutControlItem13.Text = "History";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEdit_bind_history_date;
            this.layoutControlItem14.CustomizationFormText = "History date";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 265);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem14.Text = "History date";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.textEdit_bind_ip;
            this.layoutControlItem16.CustomizationFormText = "IP address";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem16.Text = "IP address";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.textEdit_bind_firmware_version;
            this.layoutControlItem41.CustomizationFormText = "Firmware";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem41.Text = "Firmware";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.textEdit_bind_device_type;
            this.layoutControlItem51.CustomizationFormText = "Type";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem51.Text = "Type";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.textEdit_bind_gsm_enabled_str;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem29.Text = "GSM";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGroupGeneralInfo,
            this.layoutControlItemGroupVehicleInfo,
            this.layoutControlItemGroupResolution,
            this.layoutControlItemGroupGforce,
            this.layoutControlItemGroupSleepMode,
            this.layoutControlItemGroupTriggerSpeed,
            this.layoutControlItemGroupPeriodic,
            this.layoutControlItemGroupLengthSettings,
            this.layoutControlItemGroupSoundSettings,
            this.layoutControlItemGroupWireSettings,
            this.layoutControlItemGroupLastConnection,
            this.layoutControlItemGroupContRecordingSettings});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1092, 679);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItemGroupGeneralInfo
            // 
            this.layoutControlItemGroupGeneralInfo.Control = this.groupControl_GeneralInfo;
            this.layoutControlItemGroupGeneralInfo.CustomizationFormText = "layoutControlItemGroupGeneralInfo";
            this.layoutControlItemGroupGeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGroupGeneralInfo.MaxSize = new System.Drawing.Size(300, 325);
            this.layoutControlItemGroupGeneralInfo.MinSize = new System.Drawing.Size(300, 325);
            this.layoutControlItemGroupGeneralInfo.Name = "layoutControlItemGroupGeneralInfo";
            this.layoutControlItemGroupGeneralInfo.Size = new System.Drawing.Size(300, 325);
            this.layoutControlItemGroupGeneralInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGroupGeneralInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroupGeneralInfo.TextVisible = false;
            // 
            // layoutControlItemGroupVehicleInfo
            // 
            this.layoutControlItemGroupVehicleInfo.Control = this.groupControl_VehicleInfo;
            this.layoutControlItemGroupVehicleInfo.CustomizationFormText = "layoutControlItemGroupVehicleInfo";
            this.layoutControlItemGroupVehicleInfo.Location = new System.Drawing.Point(0, 325);
            this.layoutControlItemGroupVehicleInfo.MaxSize = new System.Drawing.Size(300, 310);
            this.layoutControlItemGroupVehicleInfo.MinSize = new System.Drawing.Size(300, 310);
            this.layoutControlItemGroupVehicleInfo.Name = "layoutControlItemGroupVehicleInfo";
            this.layoutControlItemGroupVehicleInfo.Size = new System.Drawing.Size(300, 354);
            this.layoutControlItemGroupVehicleInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGroupVehicleInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroupVehicleInfo.TextVisible = false;
            // 
            // layoutControlItemGroupResolution
            // 
            this.layoutControlItemGroupResolution.Control = this.groupControl_ResolutionSettings;
            this.layoutControlItemGroupResolution.CustomizationFormText = "layoutControlItemGroupResolution";
            this.layoutControlItemGroupResolution.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItemGroupResolution.MaxSize = new System.Drawing.Size(300, 90);
            this.layoutControlItemGroupResolution.MinSize = new System.Drawing.Size(300, 90);
            this.layoutControlItemGroupResolution.Name = "layoutControlItemGroupResolution";
            this.layoutControlItemGroupResolution.Size = new System.Drawing.Size(300, 90);
            this.layoutControlItemGroupResolution.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGroupResolution.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroupResolution.TextVisible = false;
            // 
            // layoutControlItemGroupGforce
            // 
            this.layoutControlItemGroupGforce.Control = this.groupControl_GforceSettings;
            this.layoutControlItemGroupGforce.CustomizationFormText = "layoutControlItemGroupGforce";
            this.layoutControlItemGroupGforce.Location = new System.Drawing.Point(300, 90);
            this.layoutControlItemGroupGforce.MaxSize = new System.Drawing.Size(300, 110);
            this.layoutControlItemGroupGforce.MinSize = new System.Drawing.Size(300, 110);
            this.layoutControlItemGroupGforce.Name = "layoutControlItemGroupGforce";
            this.layoutControlItemGroupGforce.Size = new System.Drawing.Size(300, 110);
            this.layoutControlItemGroupGforce.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGroupGforce.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroupGforce.TextVisible = false;
            // 
            // layoutControlItemGroupSleepMode
            // 
            this.layoutControlItemGroupSleepMode.Control = this.groupControl_SleepSettings;
            this.layoutControlItemGroupSleepMode.CustomizationFormText = "layoutControlItemGroupSleepMode";
            this.layoutControlItemGroupSleepMode.Location = new System.Drawing.Point(300, 200);
            this.layoutControlItemGroupSleepMode.MaxSize = new System.Drawing.Size(300, 90);
            this.layoutControlItemGroupSleepMode.MinSize = new System.Drawing.Size(300, 90);
            this.layoutControlItemGroupSleepMode.Name = "layoutControlItemGroupSleepMode";
            this.layoutControlItemGroupSleepMode.Size = new System.Drawing.Size(300, 90);
            this.layoutControlItemGroupSleepMode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGroupSleepMode.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroupSleepMode.TextVisible = false;
            // 
            // layoutControlItemGroupTriggerSpeed
            // 
            this.layoutControlItemGroupTriggerSpeed.Control = this.groupControl_SpeedSettings;
            this.layoutControlItemGroupTriggerSpeed.CustomizationFormText = "layoutControlItemGroupTriggerSpeed";
            this.layoutControlItemGroupTriggerSpeed.Location = new System.Drawing.Point(300, 290);
            this.layoutControlItemGroupTriggerSpeed.MaxSize = new System.Drawing.Size(300, 165);
            this.layoutControlItemGroupTriggerSpeed.MinSize = new System.Drawing.Size(300, 165);
            this.layoutControlItemGroupTriggerSpeed.Name = "layoutControlItemGroupTriggerSpeed";
            this.layoutControlItemGroupTriggerSpeed.Size = new System.Drawing.Size(300, 165);
            this.layoutControlItemGroupTriggerSpeed.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGroupTriggerSpeed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroupTriggerSpeed.TextVisible = false;
            // 
            // layoutControlItemGroupPeriodic
            // 
            this.layoutControlItemGroupPeriodic.Control = this.groupControl_PeriodicSettings;
            this.layoutControlItemGroupPeriodic.CustomizationFormText = "layoutControlItemGroupPeriodic";
            this.layoutControlItemGroupPeriodic.Location = new System.Drawing.Point(300, 455);
            this.layoutControlItemGroupPeriodic.MaxSize = new System.Drawing.Size(300, 180);
            this.layoutControlItemGroupPeriodic.MinSize = new System.Drawing.Size(300, 180);
            this.layoutControlItemGroupPeriodic.Name = "layoutControlItemGroupPeriodic";
            this.layoutControlItemGroupPeriodic.Size = new System.Drawing.Size(300, 224);
            this.layoutControlItemGroupPeriodic.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGroupPeriodic.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroupPeriodic.TextVisible = false;
            // 
            // layoutControlItemGroupLengthSettings
            // 
            this.layoutControlItemGroupLengthSettings.Control = this.groupControl_LengthSettings;
            this.layoutControlItemGroupLengthSettings.CustomizationFormText = "layoutControlItemGroupLengthSettings";
            this.layoutControlItemGroupLengthSettings.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItemGroupLengthSettings.MaxSize = new System.Drawing.Size(300, 240);
            this.layoutControlItemGroupLengthSettings.MinSize = new System.Drawing.Size(300, 240);
            this.layoutControlItemGroupLengthSettings.Name = "layoutControlItemGroupLengthSettings";
            this.layoutControlItemGroupLengthSettings.Size = new System.Drawing.Size(492, 240);
            this.layoutControlItemGroupLengthSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGroupLengthSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroupLengthSettings.TextVisible = false;
            // 
            // layoutControlItemGroupSoundSettings
            // 
            this.layoutControlItemGroupSoundSettings.Control = this.groupControl_SoundSettings;
            this.layoutControlItemGroupSoundSettings.CustomizationFormText = "layoutControlItemGroupSoundSettings";
            this.layoutControlItemGroupSoundSettings.Location = new System.Drawing.Point(600, 325);
            this.layoutControlItemGroupSoundSettings.MaxSize = new System.Drawing.Size(300, 90);
            this.layoutControlItemGroupSoundSettings.MinSize = new System.Drawing.Size(300, 90);
            this.layoutControlItemGroupSoundSettings.Name = "layoutControlItemGroupSoundSettings";
            this.layoutControlItemGroupSoundSettings.Size = new System.Drawing.Size(492, 90);
            this.layoutControlItemGroupSoundSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGroupSoundSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroupSoundSettings.TextVisible = false;
            // 
            // layoutControlItemGroupWireSettings
            // 
            this.layoutControlItemGroupWireSettings.Control = this.groupControl_WireSettings;
            this.layoutControlItemGroupWireSettings.CustomizationFormText = "layoutControlItemGroupWireSettings";
            this.layoutControlItemGroupWireSettings.Location = new System.Drawing.Point(600, 415);
            this.layoutControlItemGroupWireSettings.MaxSize = new System.Drawing.Size(300, 110);
            this.layoutControlItemGroupWireSettings.MinSize = new System.Drawing.Size(300, 110);
            this.layoutControlItemGroupWireSettings.Name = "layoutControlItemGroupWireSettings";
            this.layoutControlItemGroupWireSettings.Size = new System.Drawing.Size(492, 110);
            this.layoutControlItemGroupWireSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGroupWireSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroupWireSettings.TextVisible = false;
            // 
            // layoutControlItemGroupLastConnection
            // 
            this.layoutControlItemGroupLastConnection.Control = this.groupControl_LastConnection;
            this.layoutControlItemGroupLastConnection.CustomizationFormText = "layoutControlItemGroupLastConnection";
            this.layoutControlItemGroupLastConnection.Location = new System.Drawing.Point(600, 525);
            this.layoutControlItemGroupLastConnection.MaxSize = new System.Drawing.Size(300, 110);
            this.layoutControlItemGroupLastConnection.MinSize = new System.Drawing.Size(300, 110);
            this.layoutControlItemGroupLastConnection.Name = "layoutControlItemGroupLastConnection";
            this.layoutControlItemGroupLastConnection.Size = new System.Drawing.Size(492, 154);
            this.layoutControlItemGroupLastConnection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGroupLastConnection.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroupLastConnection.TextVisible = false;
            // 
            // layoutControlItemGroupContRecordingSettings
            // 
            this.layoutControlItemGroupContRecordingSettings.Control = this.groupControl_ContRecordingSettings;
            this.layoutControlItemGroupContRecordingSettings.Location = new System.Drawing.Point(600, 240);
            this.layoutControlItemGroupContRecordingSettings.MaxSize = new System.Drawing.Size(300, 85);
            this.layoutControlItemGroupContRecordingSettings.MinSize = new System.Drawing.Size(300, 85);
            this.layoutControlItemGroupContRecordingSettings.Name = "layoutControlItemGroupContRecordingSettings";
            this.layoutControlItemGroupContRecordingSettings.Size = new System.Drawing.Size(492, 85);
            this.layoutControlItemGroupContRecordingSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGroupContRecordingSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroupContRecordingSettings.TextVisible = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "Device_Info";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // UCX1Details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCX1Details";
            this.Size = new System.Drawing.Size(1092, 679);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ContRecordingSettings)).EndInit();
            this.groupControl_ContRecordingSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_ContRecordingSettings)).EndInit();
            this.layoutControl_ContRecordingSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_cont_recording_uploaded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_cont_recording_enabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_ContRecordingSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LastConnection)).EndInit();
            this.groupControl_LastConnection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_LastConnection)).EndInit();
            this.layoutControl_LastConnection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_last_connection_location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_total_days_str.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_last_connection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_LastConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_WireSettings)).EndInit();
            this.groupControl_WireSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_WireSettings)).EndInit();
            this.layoutControl_WireSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_alarm_wire_allow_transfer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_panic_wire_allow_transfer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_door_wire_allow_transfer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_alarm_wire_type_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_panic_wire_type_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_door_wire_type_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_WireSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_YellowWire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_BlueWire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GreenWire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_YellowWireTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_BlueWireTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GreenWireTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SoundSettings)).EndInit();
            this.groupControl_SoundSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_SoundSettings)).EndInit();
            this.layoutControl_SoundSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_sound_uploaded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_sound_enabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SoundSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LengthSettings)).EndInit();
            this.groupControl_LengthSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_LengthSettings)).EndInit();
            this.layoutControl_LengthSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_EventsSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_EventsSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_EventsSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_LengthSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PeriodicSettings)).EndInit();
            this.groupControl_PeriodicSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_PeriodicSettings)).EndInit();
            this.layoutControl_PeriodicSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_periodic_enabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_periodic_uploaded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_periodic_minutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_periodic_random.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_PeriodicSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SpeedSettings)).EndInit();
            this.groupControl_SpeedSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_SpeedSettings)).EndInit();
            this.layoutControl_SpeedSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_trigger_speed_seconds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_speed_enabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_trigger_speed_uploaded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_trigger_super_speed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_trigger_speed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SpeedSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_Speed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_SuperSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SleepSettings)).EndInit();
            this.groupControl_SleepSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_SleepSettings)).EndInit();
            this.layoutControl_SleepSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_sleep_uploaded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_sleep_minutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SleepSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GforceSettings)).EndInit();
            this.groupControl_GforceSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GforceSettings)).EndInit();
            this.layoutControl_GforceSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gforce_threshold_uploaded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_gforce_threshold_sensitivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_gforce_value_sleep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_gforce_value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_gforce_uploaded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GforceSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GforceValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GforceValue_Uploaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GforceThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GforceThreshold_Uploaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ResolutionSettings)).EndInit();
            this.groupControl_ResolutionSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_ResolutionSettings)).EndInit();
            this.layoutControl_ResolutionSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_resolution_mode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_resolution_uploaded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_ResolutionSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_VehicleInfo)).EndInit();
            this.groupControl_VehicleInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_VehicleInfo)).EndInit();
            this.layoutControl_VehicleInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_driving_side.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_power_up_str.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_vehicle_notes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_gforce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_weight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1_bind_vehicle_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_model.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_make.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_department.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_VehicleInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GeneralInfo)).EndInit();
            this.groupControl_GeneralInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GeneralInfo)).EndInit();
            this.layoutControl_GeneralInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_gsm_enabled_str.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_device_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_firmware_version.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_ip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_history_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_history_log.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_location_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_serial_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GeneralInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupGeneralInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupVehicleInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupGforce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupSleepMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupTriggerSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupPeriodic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupLengthSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupSoundSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupWireSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupLastConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupContRecordingSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
