using System.Data;
using System.Drawing;
using DevExpress.XtraLayout.Utils;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Fleet.Vehicles.Details;

namespace telbeZo.Modules.Fleet.Vehicles.Details
{
    /// <summary>
    /// Rest of the vehicle details panel: its designer fields, its constructor and the load from
    /// the vehicle details model.
    /// </summary>
    public partial class UCVehicleDetails : UCInternal
    {
        public UCVehicleDetails()
        {
            InitializeComponent();
            CommonBinding.Bind(this, bindingSource);
        }

        VehicleDetailsModel model;
        protected override void ModelAdded()
        {
            model = (VehicleDetailsModel)this.baseModel;

            // The binding sources keep their designer members (Vehicle_Info, Device_Info_Report)
            // over the model's data set; the drivers grid lists the drivers the model loads.
            this.bindingSource.DataSource = model.VehicleInfoSource.DataSet;
            this.bindingSource_Drivers.DataSource = model.VehicleInfoSource.DataSet;
            this.bindingSource_Drivers.DataMember = model.VehicleDriversSource.TableName;
            this.bindingSource_DeviceReport.DataSource = model.VehicleInfoSource.DataSet;
            model.OnLoadImage += this.LoadImage;
        }

        private void LoadImage(Image img)
        {
            this.SafeInvoke(() => pbVehicle.Image = img, true);
        }

        protected override void OnDisposing()
        {
            if (model != null)
                model.OnLoadImage -= this.LoadImage;
            base.OnDisposing();
        }

        protected internal override void LoadData()
        {
            if (model.VehicleInfoSource.Rows.Count == 0) return;

            DataRow VehicleInfoLine = model.VehicleInfoSource.Rows[0];
            ApplyReminderStyle(ReminderTypes.License, VehicleInfoLine);
            ApplyReminderStyle(ReminderTypes.Inspection, VehicleInfoLine);
            ApplyReminderStyle(ReminderTypes.FirstInsurance, VehicleInfoLine);
            ApplyReminderStyle(ReminderTypes.SecondInsurance, VehicleInfoLine);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraEditors.GroupControl groupControl_OutOfSerice;
        private DevExpress.XtraLayout.LayoutControl layoutControl_OutOfService;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_unused_reasons;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_unused;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_OutOfService;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.GroupControl groupControl_Overdue;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Overdue;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_overdue_days;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_show_alert_overdue_days_str;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Overdue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraEditors.GroupControl groupControl_LockEvents;
        private DevExpress.XtraLayout.LayoutControl layoutControl_LockEvents;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_events_locked_by;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_events_locked;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_LockEvents;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraEditors.GroupControl groupControl_LastConnection;
        private DevExpress.XtraLayout.LayoutControl layoutControl_LastConnection;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_last_connection_location;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_total_days_str;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_last_connection;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_LastConnection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.GroupControl groupControl_SecondInsurance;
        private DevExpress.XtraLayout.LayoutControl layoutControl_SecondInsurance;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_second_agent_name;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_insurer_second_name;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_second_insurance_end_date;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_second_insurance_remainder_days;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_second_insurance_start_date;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_second_insurance_comments;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_second_insurance_reference;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_SecondInsurance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.GroupControl groupControl_FirstInsurance;
        private DevExpress.XtraLayout.LayoutControl layoutControl_FirstInsurance;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_first_agent_name;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_insurer_first_name;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_first_insurance_remainder_days;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_first_insurance_end_date;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_first_insurance_start_date;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_first_insurance_comments;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_first_insurance_reference;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_FirstInsurance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.GroupControl groupControl_Inspection;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Inspection;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_inspection_remainder_days;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_inspection_end_date;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_inspection_start_date;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_inspection_comments;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_inspection_reference;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Inspection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.GroupControl groupControl_License;
        private DevExpress.XtraLayout.LayoutControl layoutControl_License;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_license_remainder_days;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_license_end_date;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_license_start_date;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_license_comments;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_license_reference;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_License;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.GroupControl groupControl_DeviceInfo;
        private DevExpress.XtraLayout.LayoutControl layoutControl_DeviceInfoInside;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_gforce_threshold_updated;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_gforce_threshold_sensitivity;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_gsm;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_cont_recording_updated;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_cont_recording;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_alarm_allow_transfer;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_panic_allow_transfer;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_door_allow_transfer;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_type;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_sound_updated;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_sound_enabled;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_wire_settings_alarm;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_wire_settings_panic;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_wire_settings_door;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_sleep_updated;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_sleep;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_resolution_updated;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_resolution;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_gforce_updated;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_firmware;
        private DevExpress.XtraGrid.GridControl gridControl_EventsSettings;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource_DeviceReport;
        private telbeZo.DataSets.FleetVehicles dataSet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_EventsSettings;
        private DevExpress.XtraGrid.Columns.GridColumn col_event_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_length;
        private DevExpress.XtraGrid.Columns.GridColumn col_led;
        private DevExpress.XtraGrid.Columns.GridColumn col_length_led_uploaded;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_ip;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_gforce;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_DeviceInfoInside;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GforceValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GforceValue_Uploaded;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GreenWireTransfer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GforceThreshold;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GforceThreshold_Uploaded;
        private DevExpress.XtraEditors.GroupControl groupControl_DevicesDrivers;
        private DevExpress.XtraLayout.LayoutControl layoutControl_DevicesDrivers;
        private DevExpress.XtraEditors.RadioGroup radioGroup_bind_vehicle_assignation_type;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_serial_number;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_serial_number_d4;
        private DevExpress.XtraGrid.GridControl gridControl_Drivers;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource_Drivers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Drivers;
        private DevExpress.XtraGrid.Columns.GridColumn col_driver_id;
        private DevExpress.XtraGrid.Columns.GridColumn col_start_hour;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit_StartHour;
        private DevExpress.XtraGrid.Columns.GridColumn col_end_hour;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit_EndHour;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_DevicesDrivers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.GroupControl groupControl_Image;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Image;
        private DevExpress.XtraEditors.PictureEdit pbVehicle;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Image;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.GroupControl groupControl_GeneralInfo;
        private DevExpress.XtraLayout.LayoutControl layoutControl_GeneralInfo;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_driving_side;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_gforce_threshold_sensitivity;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_engine_measure_type;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_engine_capacity;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_cilinders;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_power_up;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_gforce_value;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_weight_description;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_year;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_history_date;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_history_log;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_comments;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_fuel_type;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_odometer_type;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_plate_tag_renewal;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_plate_tag;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_vin;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_color;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_model;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_make;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_name;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_location_name;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_department_name;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_type;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_GeneralInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Color;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupGeneralInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupImage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupDevicesDrivers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Device;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupLicense;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupInspection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupInsurance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SecondInsurance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupLastConnection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupLockEvents;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Overdue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_OutOfService;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
    }
}
