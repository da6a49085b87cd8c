/*
 * Shows one fleet device's stored settings and whether each has been uploaded, in a DevExpress
 * layout of group panels and an events grid. The constructor binds the main binding source and
 * hooks the events grid's cell-style handler, which OnDisposing removes again. ModelAdded keeps
 * the base model as a DeviceDetailsModel and points the two binding sources at its device-info and
 * events-settings tables. LoadData then reads the first device-info row and sets what plain
 * binding does not: which g-force items are visible, the "Yes"/"Not yet" upload texts with green
 * or red colour, speed values with their unit suffix, and last-connection colouring. LoadData
 * dereferences the model field, which only ModelAdded assigns, so it depends on ModelAdded having
 * run first.
 */
#region Using directives

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using quaviVia.Settings;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using telbeZo.Common;

using telbeZo.Models.Fleet.Devices.Details;
using telbeZo.DataSets;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
#endregion

namespace telbeZo.Modules.Fleet.Devices.Details
{
    public partial class UCX1Details : UCInternal
    {
        public UCX1Details()
        {
            // Runs before the binding and event wiring below, which work on the controls and
            // components it sets up.
            InitializeComponent();
            CommonBinding.Bind(this, bindingSource);
            bindingSource.Parent = this;
            bindingSource_EventsSettings.Parent = this;
            // Hooks the colouring of the events grid's upload column. The matching unsubscribe is
            // in OnDisposing, so the two lines must be kept in step.
            this.gridView_EventsSettings.RowCellStyle += new RowCellStyleEventHandler(gridView_EventsSettings_RowCellStyle);
        }

        /// <summary>
        /// Typed view of baseModel. It stays null until ModelAdded runs, and LoadData reads it
        /// without a null check.
        /// </summary>
        DeviceDetailsModel model;
        protected override void ModelAdded()
        {
            // A direct cast, so a base model of any other type throws InvalidCastException here
            // instead of leaving the field null.
            model = (DeviceDetailsModel)this.baseModel;

            // LoadData reads this same DeviceInfoSource table directly, so rebinding to another
            // table also changes what LoadData reads.
            this.bindingSource.DataSource = model.DeviceInfoSource;
            this.bindingSource_EventsSettings.DataSource = model.EventsSettingsSource;
        }
        /// <summary>
        /// Uses only row 0 of DeviceInfoSource, so any further rows are ignored. Each upload flag
        /// is read twice, once for the text and once for the colour.
        /// </summary>
        protected internal override void LoadData()
        {

            // With an empty table the method returns before touching any control, so every control
            // keeps whatever it showed before.
            if (model.DeviceInfoSource.Rows.Count == 0) return;

            System.Data.DataRow row = model.DeviceInfoSource.Rows[0];

            // Shows exactly one of the two g-force pairs. X1-type devices, as judged by
            // device_type_id, get the g-force value items; all other devices get the threshold
            // items. Both pairs are still filled in below, whichever one is visible.
            if (CommonStrings.IsX1Device(row["device_type_id"]))
            {
                layoutControlItem_GforceValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_GforceValue_Uploaded.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_GforceThreshold.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_GforceThreshold_Uploaded.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // hide them
                layoutControlItem_GforceValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_GforceValue_Uploaded.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_GforceThreshold.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_GforceThreshold_Uploaded.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            }

            // GFORCE ==========================================
            textEdit_gforce_uploaded.Text = row.GetValue<bool>("gforce_value_uploaded").Value ? "Yes" : "Not yet";
            // Green pairs with "Yes" and red with "Not yet". Every upload-status field below
            // follows this same pattern.
            textEdit_gforce_uploaded.ForeColor = row.GetValue<bool>("gforce_value_uploaded").Value ? System.Drawing.Color.Green : System.Drawing.Color.Red;
            // GFORCE Threshold ==========================================
            textEdit_gforce_threshold_uploaded.Text = row.GetValue<bool>("gforce_threshold_uploaded").Value ? "Yes" : "Not yet";
            // The threshold status is written even when its layout items are hidden for X1-type
            // devices, so the hidden control still holds a current value.
            textEdit_gforce_threshold_uploaded.ForeColor = row.GetValue<bool>("gforce_threshold_uploaded").Value ? System.Drawing.Color.Green : System.Drawing.Color.Red;

            // RESOLUTION SETTINGS =============================
            
            textEdit_resolution_uploaded.Text = row.GetValue<bool>("resolution_uploaded").Value ? "Yes" : "Not yet";
            textEdit_resolution_uploaded.ForeColor = row.GetValue<bool>("resolution_uploaded").Value ? System.Drawing.Color.Green : System.Drawing.Color.Red;
            
            
            // TRIGGER SPEED SETTINGS ==========================

            textEdit_trigger_speed_uploaded.Text = row.GetValue<bool>("trigger_speed_uploaded").Value ? "Yes" : "Not yet";
            textEdit_trigger_speed_uploaded.ForeColor = row.GetValue<bool>("trigger_speed_uploaded").Value ? System.Drawing.Color.Green : System.Drawing.Color.Red;
            
            // PERIODIC SETTINGS ==============================

            textEdit_periodic_uploaded.Text = row.GetValue<bool>("periodic_uploaded").Value ? "Yes" : "Not yet";
            textEdit_periodic_uploaded.ForeColor = row.GetValue<bool>("periodic_uploaded").Value ? System.Drawing.Color.Green : System.Drawing.Color.Red;


            // SLEEP SETTINGS =============================

            textEdit_sleep_uploaded.Text = row.GetValue<bool>("sleep_uploaded").Value ? "Yes" : "Not yet";
            textEdit_sleep_uploaded.ForeColor = row.GetValue<bool>("sleep_uploaded").Value ? System.Drawing.Color.Green : System.Drawing.Color.Red;


            
            // SOUND SETTINGS =============================

            textEdit_sound_uploaded.Text = row.GetValue<bool>("sound_uploaded").Value ? "Yes" : "Not yet";
            textEdit_sound_uploaded.ForeColor = row.GetValue<bool>("sound_uploaded").Value ? System.Drawing.Color.Green : System.Drawing.Color.Red;
            // ============================================

            // If it is not x1 or x1-p
            if (row.GetText("device_type") != "X1" && row.GetText("device_type") != "X1-P")
            {
                // This check compares the device_type text against "X1" and "X1-P", while the
                // g-force check above calls IsX1Device on device_type_id. The two tests may
                // therefore split devices differently. Here only devices outside those two names
                // show real continuous-recording values.
                textEdit_cont_recording_enabled.Text = row.GetValue<bool>("cont_recording_enabled").Value ? "Yes" : "No";

                // Follows the same green "Yes" / red "Not yet" scheme as the other upload flags.
                textEdit_cont_recording_uploaded.Text = row.GetValue<bool>("cont_recording_uploaded").Value ? "Yes" : "Not yet";
                textEdit_cont_recording_uploaded.ForeColor = row.GetValue<bool>("cont_recording_uploaded").Value ? System.Drawing.Color.Green : System.Drawing.Color.Red;
            }
            else
            {
                // For X1 and X1-P the setting is reported as not available, and the flag is not
                // read at all.
                textEdit_cont_recording_enabled.Text = "No (not available)";
                // Cleared because no upload state applies when the feature is unavailable.
                textEdit_cont_recording_uploaded.Text = string.Empty;
              
            }

                // SPEED ========================

                string triggerspeed;
            string triggerspeed_sufix;
            string triggersuperspeed;
            string triggersuperspeed_sufix;

            // GetSpeedSufix splits each stored speed into a display value and a unit suffix
            // through its out parameters. The value goes into the text edit and the suffix into
            // the empty space item beside it.
            CommonStrings.GetSpeedSufix(row["trigger_speed"], out triggerspeed, out triggerspeed_sufix, true);
            CommonStrings.GetSpeedSufix(row["trigger_super_speed"], out triggersuperspeed, out triggersuperspeed_sufix, true);


        

            textEdit_trigger_speed.Text = triggerspeed;
            // The suffix is shown as the caption text of the layout's empty space item placed next
            // to the speed field.
            emptySpaceItem_Speed.Text = triggerspeed_sufix;
            textEdit_trigger_super_speed.Text = triggersuperspeed;
            emptySpaceItem_SuperSpeed.Text = triggersuperspeed_sufix;

            // Enabled flags read "Yes" or "No" and are not coloured, unlike the upload flags,
            // which read "Not yet" in red.
            textEdit_speed_enabled.Text = row.GetValue<bool>("trigger_speed_enabled").Value ? "Yes" : "No";

            textEdit_periodic_enabled.Text = row.GetValue<bool>("periodic_enabled").Value ? "Yes" : "No";

            textEdit_sound_enabled.Text = row.GetValue<bool>("sound_enabled").Value ? "Yes" : "No";
            
            // When total_days is null or DBNull the colours are left unchanged, so they may still
            // show the previous device's state.
            if (!row.IsNullOrDbNull("total_days") )
            {
                var totalDays = row.GetValue<int>("total_days");
               
                // Seven days or fewer is green and anything above is red. For example, 7 gives
                // green and 8 gives red. The same test colours both the last-connection field and
                // the total-days field.
                this.textEdit_bind_last_connection.ForeColor = totalDays <= 7 ? Color.Green : Color.Red;
                this.textEdit_bind_total_days_str.ForeColor = totalDays <= 7 ? Color.Green : Color.Red;
            }

        }





        /// <summary>
        /// Detaches the handler added in the constructor before base disposal. A freshly built
        /// delegate removes the original because delegates compare equal when their target and
        /// method match.
        /// </summary>
        protected override void OnDisposing()
        {

            this.gridView_EventsSettings.RowCellStyle -= new RowCellStyleEventHandler(gridView_EventsSettings_RowCellStyle);
            
            base.OnDisposing();
        }

        /// <summary>
        /// Colours cells only in the length_led_uploaded column and leaves every other column's
        /// appearance untouched.
        /// </summary>
        void gridView_EventsSettings_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "length_led_uploaded")
            {
                GridView view = sender as GridView;
                // Fetches the DataRow behind the cell being styled. The null check below skips
                // handles that have no data row behind them.
                DataRow row = view.GetDataRow(e.RowHandle);
                if (row == null) return;


               // ToUpper makes the match case-insensitive, so "yes" and "YES" are both green. Any
               // other text, including "No" or an empty string, is red.
               e.Appearance.ForeColor = (row.GetText("length_led_uploaded").ToUpper()=="YES")? System.Drawing.Color.Green: System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Disposes the designer components container only on explicit disposal, not from a
        /// finalizer, and always passes on to the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container for non-visual components. Dispose releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        /// <summary>
        /// Typed dataset field. Nothing in this class reads it directly.
        /// </summary>
        private FleetDevicesX1 dataSet;
        /// <summary>
        /// Main binding source. ModelAdded points it at the device-info table, and the constructor
        /// passes it to CommonBinding.Bind.
        /// </summary>
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        /// <summary>
        /// Binding source for the events settings. ModelAdded points it at EventsSettingsSource.
        /// </summary>
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource_EventsSettings;
        private GroupControl groupControl_VehicleInfo;
        private LayoutControl layoutControl_VehicleInfo;
        private MemoEdit memoEdit_bind_vehicle_notes;
        private TextEdit textEdit_bind_vehicle_gforce;
        private TextEdit textEdit_bind_vehicle_weight;
        private TextEdit textEdit1_bind_vehicle_name;
        private TextEdit textEdit_bind_vehicle_type;
        private TextEdit textEdit_bind_vehicle_model;
        private TextEdit textEdit_bind_vehicle_make;
        private TextEdit textEdit_bind_vehicle_department;
        private TextEdit textEdit_bind_vehicle_location;
        private LayoutControlGroup layoutControlGroup_VehicleInfo;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private GroupControl groupControl_GeneralInfo;
        private LayoutControl layoutControl_GeneralInfo;
        private TextEdit textEdit_bind_device_type;
        private TextEdit textEdit_bind_firmware_version;
        private TextEdit textEdit_bind_ip;
        private TextEdit textEdit_bind_history_date;
        private MemoEdit memoEdit_bind_history_log;
        private MemoEdit memoEdit_bind_description;
        private TextEdit textEdit_bind_vehicle_name;
        private TextEdit textEdit_bind_location_name;
        private TextEdit textEdit_bind_serial_number;
        private LayoutControlGroup layoutControlGroup_GeneralInfo;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItemGroupGeneralInfo;
        private LayoutControlItem layoutControlItemGroupVehicleInfo;
        private GroupControl groupControl_SpeedSettings;
        private LayoutControl layoutControl_SpeedSettings;
        private TextEdit textEdit_bind_trigger_speed_seconds;
        private TextEdit textEdit_speed_enabled;
        private TextEdit textEdit_trigger_speed_uploaded;
        private TextEdit textEdit_trigger_super_speed;
        private TextEdit textEdit_trigger_speed;
        private LayoutControlGroup layoutControlGroup_SpeedSettings;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Its Text is set at run time to the trigger speed's unit suffix.
        /// </summary>
        private EmptySpaceItem emptySpaceItem_Speed;
        /// <summary>
        /// Its Text is set at run time to the super speed's unit suffix.
        /// </summary>
        private EmptySpaceItem emptySpaceItem_SuperSpeed;
        private GroupControl groupControl_SleepSettings;
        private LayoutControl layoutControl_SleepSettings;
        private TextEdit textEdit_sleep_uploaded;
        private TextEdit textEdit_bind_sleep_minutes;
        private LayoutControlGroup layoutControlGroup_SleepSettings;
        private LayoutControlItem layoutControlItem43;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem44;
        private GroupControl groupControl_GforceSettings;
        private LayoutControl layoutControl_GforceSettings;
        private TextEdit textEdit_bind_gforce_value_sleep;
        private TextEdit textEdit_bind_gforce_value;
        private TextEdit textEdit_gforce_uploaded;
        private LayoutControlGroup layoutControlGroup_GforceSettings;
        /// <summary>
        /// Shown only for X1-type devices. LoadData toggles this item opposite to the threshold
        /// item.
        /// </summary>
        private LayoutControlItem layoutControlItem_GforceValue;
        private LayoutControlItem layoutControlItem34;
        /// <summary>
        /// Visibility always matches layoutControlItem_GforceValue.
        /// </summary>
        private LayoutControlItem layoutControlItem_GforceValue_Uploaded;
        private GroupControl groupControl_ResolutionSettings;
        private LayoutControl layoutControl_ResolutionSettings;
        private TextEdit textEdit_resolution_uploaded;
        private LayoutControlGroup layoutControlGroup_ResolutionSettings;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItemGroupResolution;
        private LayoutControlItem layoutControlItemGroupGforce;
        private LayoutControlItem layoutControlItemGroupSleepMode;
        private LayoutControlItem layoutControlItemGroupTriggerSpeed;
        private GroupControl groupControl_PeriodicSettings;
        private LayoutControl layoutControl_PeriodicSettings;
        private TextEdit textEdit_periodic_enabled;
        private TextEdit textEdit_periodic_uploaded;
        private TextEdit textEdit_bind_periodic_minutes;
        private RadioGroup radioGroup_bind_periodic_random;
        private LayoutControlGroup layoutControlGroup_PeriodicSettings;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItemGroupPeriodic;
        private GroupControl groupControl_WireSettings;
        private LayoutControl layoutControl_WireSettings;
        private TextEdit textEdit_bind_alarm_wire_allow_transfer;
        private TextEdit textEdit_bind_panic_wire_allow_transfer;
        private TextEdit textEdit_bind_door_wire_allow_transfer;
        private TextEdit textEdit_bind_alarm_wire_type_name;
        private TextEdit textEdit_bind_panic_wire_type_name;
        private TextEdit textEdit_bind_door_wire_type_name;
        private LayoutControlGroup layoutControlGroup_WireSettings;
        private LayoutControlItem layoutControlItem_YellowWire;
        private LayoutControlItem layoutControlItem_BlueWire;
        private LayoutControlItem layoutControlItem_GreenWire;
        private LayoutControlItem layoutControlItem_YellowWireTransfer;
        private LayoutControlItem layoutControlItem_BlueWireTransfer;
        private LayoutControlItem layoutControlItem_GreenWireTransfer;
        private GroupControl groupControl_SoundSettings;
        private LayoutControl layoutControl_SoundSettings;
        private TextEdit textEdit_sound_uploaded;
        private TextEdit textEdit_sound_enabled;
        private LayoutControlGroup layoutControlGroup_SoundSettings;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem47;
        private GroupControl groupControl_LengthSettings;
        private LayoutControl layoutControl_LengthSettings;
        private GridControl gridControl_EventsSettings;
        /// <summary>
        /// Its RowCellStyle event drives the green or red colouring of the length and LED upload
        /// column.
        /// </summary>
        private GridView gridView_EventsSettings;
        private GridColumn col_event_name;
        private GridColumn col_length;
        private GridColumn col_led;
        /// <summary>
        /// Column whose field name the cell-style handler matches to apply its colouring.
        /// </summary>
        private GridColumn col_length_led_uploaded;
        private LayoutControlGroup layoutControlGroup_LengthSettings;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItemGroupLengthSettings;
        private LayoutControlItem layoutControlItemGroupSoundSettings;
        private LayoutControlItem layoutControlItemGroupWireSettings;
        private GroupControl groupControl_LastConnection;
        private LayoutControl layoutControl_LastConnection;
        private TextEdit textEdit_bind_last_connection_location;
        /// <summary>
        /// LoadData colours this field by the total_days threshold whenever that value is present.
        /// </summary>
        private TextEdit textEdit_bind_total_days_str;
        /// <summary>
        /// Shares the same seven-day colour rule as the total-days field.
        /// </summary>
        private TextEdit textEdit_bind_last_connection;
        private LayoutControlGroup layoutControlGroup_LastConnection;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItemGroupLastConnection;
        private GroupControl groupControl_ContRecordingSettings;
        private LayoutControl layoutControl_ContRecordingSettings;
        private LayoutControlGroup layoutControlGroup_ContRecordingSettings;
        private LayoutControlItem layoutControlItemGroupContRecordingSettings;
        /// <summary>
        /// Left empty for X1 and X1-P, and otherwise filled with "Yes" or "Not yet".
        /// </summary>
        private TextEdit textEdit_cont_recording_uploaded;
        /// <summary>
        /// Reads "No (not available)" for X1 and X1-P instead of the stored flag.
        /// </summary>
        private TextEdit textEdit_cont_recording_enabled;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem19;
        private TextEdit textEdit_bind_vehicle_power_up_str;
        private LayoutControlItem layoutControlItem25;
        private TextEdit textEdit_bind_gsm_enabled_str;
        private LayoutControlItem layoutControlItem29;
        private TextEdit textEdit_bind_resolution_mode;
        private LayoutControlItem layoutControlItem30;
        private TextEdit textEdit_bind_gforce_threshold_sensitivity;
        /// <summary>
        /// Shown only for devices that are not X1-type, opposite to the g-force value item.
        /// </summary>
        private LayoutControlItem layoutControlItem_GforceThreshold;
        private TextEdit textEdit_gforce_threshold_uploaded;
        /// <summary>
        /// Visibility always matches layoutControlItem_GforceThreshold.
        /// </summary>
        private LayoutControlItem layoutControlItem_GforceThreshold_Uploaded;
        private TextEdit textEdit_bind_vehicle_driving_side;
        private LayoutControlItem layoutControlItem10;
    }
}
