/*
 * Builds a printable detail report for one device using DevExpress XtraReports. LoadData binds the
 * device-info and event-settings sources from the DeviceDetailsModel. When the report prints,
 * PrintDevice_BeforePrint reads the first device row once and turns its columns into display
 * strings held in private fields. The per-label BeforePrint handlers then copy those strings into
 * their labels, so they depend on that report-level pass having run for the current print. Null or
 * DBNull columns are shown as "-", and the constructor hides and collapses the inside camera panel
 * for accounts that should not see it.
 */
namespace telbeZo.Modules.Fleet.Devices.Details {
    using System;
    using System.Data;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DataSets;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using quaviVia.Settings;
    using telbeZo.Common;
    using telbeZo.Models.Fleet.Devices.Details;
    using Settings;

    public partial class PrintDevice : ReportBase {
        /// <summary>
        /// Display strings computed from the device row in PrintDevice_BeforePrint and copied into
        /// labels by the matching label handlers. They keep their last values between prints and
        /// are null until a print with at least one row has run.
        /// </summary>
        private string serialNumber;
        private string vehiclePowerUp;
        private string gsmModule;
        private string gforceCaption;
        private string gforceValue;
        private string gforceUploaded;
        private string resolutionUploaded;
        private string sleepUploaded;
        private string triggerSpeedEnabled;
        private string triggerSpeed;
        private string triggerSuperSpeed;
        private string triggerSpeedUploaded;
        private string triggerPeriodicEnabled;
        private string periodicEventType;
        private string periodicUploaded;
        private string soundEnabled;
        private string soundUploaded;
        private string insideCameraEnabled;
        private string insideCameraUploaded;
        private string contRecordingEnabled;
        private string contRecordingUploaded;
        private string doorWireDescription;
        private string panicWireDescription;
        private string alarmWireDescription;
        private string axesDescription;

        private System.ComponentModel.IContainer components;
        private FleetDevicesX1 dataSet;
        /// <summary>
        /// Holds the device-info table. Its Count decides whether the report is visible, and its
        /// first row is the only row PrintDevice_BeforePrint reads.
        /// </summary>
        private BindingSource bindingSource;
        private BindingSource bindingSource_EventsSettings;
        private DetailReportBand DetailReport_X1Settings;
        private DetailBand Detail_X1Settings;
        private XRPanel xrPanel_LengthSettings;
        private XRLabel xrLabel41;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRPanel xrPanel4;
        private XRLabel xrLabel36;
        private XRLabel xrLabel35;
        private XRLabel xrLabel34;
        private XRLabel xrLabel33;
        private XRLabel xrLabel32;
        private XRLabel xrLabel31;
        private XRLabel xrLabel10;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell11;
        private XRPanel xrPanel1;
        private XRLabel xrLabel37;
        private XRLabel xrLabel28;
        private XRLabel xrLabel20;
        private XRLabel xrLabel19;
        private XRLabel xrLabel16;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel29;
        private XRPanel xrPanel2;
        private XRLabel xrLabel6;
        private XRLabel xrLabel18;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRLabel xrLabel26;
        private XRLabel xrLabel27;
        private XRLabel xrLabel30;
        private XRPanel xrPanel5;
        private XRLabel xrLabel_ResolutionUploaded;
        private XRLabel xrLabel40;
        private XRLabel xrLabel49;
        private XRLabel xrLabel_Resolution;
        private XRLabel xrLabel57;
        private XRPanel xrPanel6;
        private XRLabel xrLabel44;
        private XRLabel xrLabel43;
        private XRLabel xrLabel42;
        private XRLabel xrLabel7;
        private XRLabel xrLabel_GforceValue;
        private XRLabel xrLabel_GForceUploaded;
        private XRLabel xrLabel_Gforce;
        private XRPanel xrPanel7;
        private XRLabel xrLabel48;
        private XRLabel xrLabel_SleepUploaded;
        private XRLabel xrLabel_SleepAfter;
        private XRLabel xrLabel46;
        private XRLabel xrLabel47;
        private XRPanel xrPanel8;
        private XRLabel xrLabel_TriggerSpeedUploaded;
        private XRLabel xrLabel59;
        private XRLabel xrLabel_TriggerSpeedSeconds;
        private XRLabel xrLabel56;
        private XRLabel xrLabel_TriggerSuperSpeed;
        private XRLabel xrLabel54;
        private XRLabel xrLabel_TriggerSpeed;
        private XRLabel xrLabel52;
        private XRLabel xrLabel_TriggerSpeedEnabled;
        private XRLabel xrLabel50;
        private XRLabel xrLabel51;
        private XRPanel xrPanel9;
        private XRLabel xrLabel_PeriodicUploaded;
        private XRLabel xrLabel63;
        private XRLabel xrLabel_TriggerPeriodicMinutes;
        private XRLabel xrLabel61;
        private XRLabel xrLabel_PeriodicEventType;
        private XRLabel xrLabel58;
        private XRLabel xrLabel_TriggerPeriodicEnabled;
        private XRLabel xrLabel53;
        private XRLabel xrLabel55;
        private XRPanel xrPanel11;
        private XRLabel xrLabel_SoundUploaded;
        private XRLabel xrLabel68;
        private XRLabel xrLabel_SoundEnabled;
        private XRLabel xrLabel65;
        private XRLabel xrLabel67;
        private XRPanel xrPanel10;
        private XRLabel xrLabel_WireAlarm;
        private XRLabel xrLabel66;
        private XRLabel xrLabel_WirePanic;
        private XRLabel xrLabel64;
        private XRLabel xrLabel_WireDoor;
        private XRLabel xrLabel60;
        private XRLabel xrLabel62;
        private XRLabel xrLabel_DeviceType;
        private XRLabel xrLabel69;
        private XRLabel xrLabel_AxesName;
        private XRLabel xrLabel_AxesValue;
        private XRPanel xrPanel_InsideCameraSettings;
        private XRLabel xrLabel_InsideCameraUploaded;
        private XRLabel xrLabel71;
        private XRLabel xrLabel_InsideCameraEnabled;
        private XRLabel xrLabel73;
        private XRLabel xrLabel74;
        private XRPanel xrPanel_ContRecordingsSetting;
        private XRLabel xrLabel_ContRecordingUploaded;
        private XRLabel xrLabel72;
        private XRLabel xrLabel_ContRecordingEnabled;
        private XRLabel xrLabel76;
        private XRLabel xrLabel77;
        private XRLabel xrLabel_PowerUp;
        private XRLabel xrLabel70;
        private XRLabel xrLabel_GsmModule;
        private XRLabel xrLabel75;
        private XRLabel xrLabel38;
        private XRLabel xrLabel17;

        /// <summary>
        /// The "as" cast yields null when baseModel is any other type, so a DeviceDetailsModel must
        /// be assigned before LoadData runs.
        /// </summary>
        private DeviceDetailsModel model => baseModel as DeviceDetailsModel;

        /// <summary>
        /// The inside camera layout is decided once per instance here, because these account
        /// settings are read only in the constructor and not again at print time.
        /// </summary>
        public PrintDevice() {
            InitializeComponent();
            reportName = "X1_Report_Detailed";

            // The inside camera panel is shown only to BrivedorUser accounts or when the inside
            // camera setting is switched on.
            if(MainSettings.UserAccountType == UserAccountType.BrivedorUser || MainSettings.ActivateSettingsInsideCamera) {
                xrPanel_InsideCameraSettings.Visible = true;
            }
            else {
                xrPanel_InsideCameraSettings.Visible = false;

                // The length panel takes over the camera panel's vertical position while keeping
                // its own X. This must read the camera panel's Y before the next line moves it
                // away; with the camera panel at Y=200, the length panel moves to Y=200.
                xrPanel_LengthSettings.LocationF = new System.Drawing.PointF(xrPanel_LengthSettings.LocationF.X, xrPanel_InsideCameraSettings.LocationF.Y);
                // Moves the hidden panel to negative coordinates, outside the header's visible
                // area.
                xrPanel_InsideCameraSettings.LocationF = new System.Drawing.PointF(-100F, -100F);
                // Shrinks the header so it ends at the bottom of the moved length panel. With
                // Y=200 and a panel height of 50, the header becomes 250 high, removing the gap
                // the camera panel left.
                ReportHeader.HeightF = xrPanel_LengthSettings.LocationF.Y + xrPanel_LengthSettings.HeightF;
            }
        }
        /// <summary>
        /// Needs model to be non-null, or reading DeviceInfoSource throws. DeviceInfoSource must
        /// also be a DataTable, because PrintDevice_BeforePrint casts bindingSource.DataSource to
        /// one.
        /// </summary>
        public override void LoadData() {
            bindingSource.DataSource = model.DeviceInfoSource;
            bindingSource_EventsSettings.DataSource = model.EventsSettingsSource;
        }

        /// <summary>
        /// The label handlers below read the fields this method sets, so it must run before them on
        /// each print. It hides the whole report when there are no device rows; otherwise it fills
        /// every display field from the first row and ignores any further rows.
        /// </summary>
        private void PrintDevice_BeforePrint(object sender, PrintEventArgs e) {
            Visible = bindingSource.Count != 0;
            // With no rows the method returns early, so the fields keep whatever they held from an
            // earlier print.
            if(bindingSource.Count == 0) {
                return;
            }

            // The cast gives null for a source that is not a DataTable, and indexing Rows would
            // then throw.
            DataRow DeviceLine = (bindingSource.DataSource as DataTable).Rows[0];

            serialNumber = DeviceLine.GetText("serial_number");

            // Only a true flag prints "Installed". False and null both print "-", so the printout
            // cannot tell them apart.
            if(DeviceLine.IsNullOrDbNull("vehicle_power_up")) {
                vehiclePowerUp = "-";
            }
            else {
                vehiclePowerUp = (DeviceLine.GetValue<bool>("vehicle_power_up")).Value ? "Installed" : "-";
            }

            // Three outcomes here: null gives "-", true gives "Enabled", false gives "Disabled".
            if(DeviceLine.IsNullOrDbNull("gsm_enabled")) {
                gsmModule = "-";
            }
            else {
                gsmModule = (DeviceLine.GetValue<bool>("gsm_enabled")).Value ? "Enabled" : "Disabled";
            }

            // The device family decides which G-Force columns are read. X1 devices show the
            // numeric gforce_value, while others show the threshold sensitivity text. This test
            // uses device_type_id, whereas the continuous recording check further down compares
            // the device_type text.
            if(CommonStrings.IsX1Device(DeviceLine["device_type_id"])) {
                gforceCaption = "G-Force value:";

                if(DeviceLine["gforce_value"] == null || DeviceLine["gforce_value"] == DBNull.Value) {
                    gforceValue = "-";
                    gforceUploaded = "-";
                }
                else {
                    // N2 formats with two decimals and the current culture's separators, so 1.5
                    // becomes "1.50". The uploaded flag is read only when a value exists; a null
                    // value therefore shows "-" for the uploaded label as well.
                    gforceValue = (DeviceLine.GetValue<decimal>("gforce_value")).Value.ToString("N2");
                    gforceUploaded = (DeviceLine.GetValue<bool>("gforce_value_uploaded")).Value ? "Yes" : "Not yet";
                }
            }
            else {
                // For other devices the caption changes, so the same two labels describe the
                // threshold instead of a measured value.
                gforceCaption = "G-Force threshold:";

                gforceValue = DeviceLine.GetText("gforce_threshold_sensitivity");
                gforceUploaded = (DeviceLine.GetValue<bool>("gforce_threshold_uploaded")).Value ? "Yes" : "Not yet";
            }

            // The gate is resolution_mode, not resolution_uploaded. With no mode set, the uploaded
            // label shows "-" whatever the flag holds.
            if(DeviceLine["resolution_mode"] == null || DeviceLine["resolution_mode"] == DBNull.Value) {
                resolutionUploaded = "-";
            }
            else {
                resolutionUploaded = (DeviceLine.GetValue<bool>("resolution_uploaded")).Value ? "Yes" : "Not yet";
            }

            // From here on each field follows one pattern. Null or DBNull gives "-"; otherwise an
            // enabled flag maps to "Yes"/"No" and an uploaded flag maps to "Yes"/"Not yet".
            if(DeviceLine["sleep_uploaded"] == null || DeviceLine["sleep_uploaded"] == DBNull.Value) {
                sleepUploaded = "-";
            }
            else {
                sleepUploaded = (DeviceLine.GetValue<bool>("sleep_uploaded")).Value ? "Yes" : "Not yet";
            }

            if(DeviceLine["trigger_speed_enabled"] == null || DeviceLine["trigger_speed_enabled"] == DBNull.Value) {
                triggerSpeedEnabled = "-";
            }
            else {
                triggerSpeedEnabled = (DeviceLine.GetValue<bool>("trigger_speed_enabled")).Value ? "Yes" : "No";
            }

            if(DeviceLine["trigger_speed"] == null || DeviceLine["trigger_speed"] == DBNull.Value) {
                triggerSpeed = "-";
            }
            else {
                // GetSpeedSufix(true) turns the stored decimal into the speed text shown on the
                // label. The super speed below uses the same call.
                triggerSpeed = (DeviceLine.GetValue<decimal>("trigger_speed")).Value.GetSpeedSufix(true);
            }

            if(DeviceLine["trigger_super_speed"] == null || DeviceLine["trigger_super_speed"] == DBNull.Value) {
                triggerSuperSpeed = "-";
            }
            else {
                triggerSuperSpeed = (DeviceLine.GetValue<decimal>("trigger_super_speed")).Value.GetSpeedSufix(true); ;
            }

            if(DeviceLine["trigger_speed_uploaded"] == null || DeviceLine["trigger_speed_uploaded"] == DBNull.Value) {
                triggerSpeedUploaded = "-";
            }
            else {
                triggerSpeedUploaded = (DeviceLine.GetValue<bool>("trigger_speed_uploaded")).Value ? "Yes" : "Not yet";
            }

            if(DeviceLine["periodic_enabled"] == null || DeviceLine["periodic_enabled"] == DBNull.Value) {
                triggerPeriodicEnabled = "-";
            }
            else {
                triggerPeriodicEnabled = (DeviceLine.GetValue<bool>("periodic_enabled")).Value ? "Yes" : "No";
            }

            if(DeviceLine["periodic_random"] == null || DeviceLine["periodic_random"] == DBNull.Value) {
                periodicEventType = "-";
            }
            else {
                // Only 1 maps to "Periodic". Any other integer, including 0 or 2, prints "Random".
                periodicEventType = (DeviceLine.GetValue<int>("periodic_random")).Value == 1 ? "Periodic" : "Random";
            }

            if(DeviceLine["periodic_uploaded"] == null || DeviceLine["periodic_uploaded"] == DBNull.Value) {
                periodicUploaded = "-";
            }
            else {
                periodicUploaded = (DeviceLine.GetValue<bool>("periodic_uploaded")).Value ? "Yes" : "Not yet";
            }

            if(DeviceLine["sound_enabled"] == null || DeviceLine["sound_enabled"] == DBNull.Value) {
                soundEnabled = "-";
            }
            else {
                soundEnabled = (DeviceLine.GetValue<bool>("sound_enabled")).Value ? "Yes" : "No";
            }

            if(DeviceLine["sound_uploaded"] == null || DeviceLine["sound_uploaded"] == DBNull.Value) {
                soundUploaded = "-";
            }
            else {
                soundUploaded = (DeviceLine.GetValue<bool>("sound_uploaded")).Value ? "Yes" : "Not yet";
            }

            if(DeviceLine["inside_camera_enabled"] == null || DeviceLine["inside_camera_enabled"] == DBNull.Value) {
                insideCameraEnabled = "-";
            }
            else {
                insideCameraEnabled = (DeviceLine.GetValue<bool>("inside_camera_enabled")).Value ? "Yes" : "No";
            }

            if(DeviceLine["inside_camera_uploaded"] == null || DeviceLine["inside_camera_uploaded"] == DBNull.Value) {
                insideCameraUploaded = "-";
            }
            else {
                insideCameraUploaded = (DeviceLine.GetValue<bool>("inside_camera_uploaded")).Value ? "Yes" : "Not yet";
            }

            // The device_type text must match "X1" or "X1-P" exactly to count as these types. They
            // get fixed texts instead of having their flags read; every other type reads both
            // continuous recording flags.
            if(DeviceLine.GetText("device_type") != "X1" && DeviceLine.GetText("device_type") != "X1-P") {
                contRecordingEnabled = (DeviceLine.GetValue<bool>("cont_recording_enabled")).Value ? "Yes" : "No";
                contRecordingUploaded = (DeviceLine.GetValue<bool>("cont_recording_uploaded")).Value ? "Yes" : "Not yet";
            }
            else {
                contRecordingEnabled = "No (not available)";
                contRecordingUploaded = "-";
            }

            // The numbers 1, 8 and 32 select the door, panic and alarm column groups in
            // BuildWireDescription.
            doorWireDescription = BuildWireDescription(DeviceLine, 1);
            panicWireDescription = BuildWireDescription(DeviceLine, 8);
            alarmWireDescription = BuildWireDescription(DeviceLine, 32);

            // The axes text is always computed, and xrLabel_AxesValue_BeforePrint copies it
            // without checking the account settings that can blank its caption.
            axesDescription = BuildAxesDescription(DeviceLine);
        }
        /// <summary>
        /// Shared fallback handler: any label wired to it shows "-" instead of empty text. The
        /// sender must be an XRLabel, or the cast throws.
        /// </summary>
        private void xrLabel_BeforePrint(object sender, PrintEventArgs e) {
            XRLabel label = (XRLabel)sender;
            if(label.Text == string.Empty) {
                label.Text = "-";
            }
        }
        /// <summary>
        /// The title depends on serialNumber from PrintDevice_BeforePrint. A null serial yields
        /// "Device " because string concatenation treats null as empty.
        /// </summary>
        private void xrTitle_BeforePrint(object sender, PrintEventArgs e) {
            xrTitle.Text = "Device " + serialNumber;
        }
        /// <summary>
        /// The GSM and power-up labels print their prepared text unchanged, so "-" here stands for
        /// a null column.
        /// </summary>
        private void xrLabel_GsmModule_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_GsmModule.Text = gsmModule;
        }
        private void xrLabel_PowerUp_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_PowerUp.Text = vehiclePowerUp;
        }

        /// <summary>
        /// The caption is blanked unless the account is BrivedorUser or the G-Force axis setting is
        /// on. Unlike the camera panel in the constructor, this is decided at print time.
        /// </summary>
        private void xrLabel_AxesName_BeforePrint(object sender, PrintEventArgs e) {
            if(MainSettings.UserAccountType != UserAccountType.BrivedorUser && !MainSettings.ActivateSettingsGforceAxis) {
                xrLabel_AxesName.Text = string.Empty;
            }
        }

        private void xrLabel_AxesValue_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_AxesValue.Text = axesDescription;
        }
        /// <summary>
        /// Plain copy handlers like this one print the text prepared in PrintDevice_BeforePrint
        /// with no further checks.
        /// </summary>
        private void xrLabel_GForceUploaded_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_GForceUploaded.Text = gforceUploaded;
        }
        private void xrLabel_ResolutionUploaded_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_ResolutionUploaded.Text = resolutionUploaded;
        }
        /// <summary>
        /// Decorates whatever text the label already holds when it prints. "15" becomes "15
        /// minutes", and an empty text becomes "-".
        /// </summary>
        private void xrLabel_SleepAfter_BeforePrint(object sender, PrintEventArgs e) {
            if(xrLabel_SleepAfter.Text == string.Empty) {
                xrLabel_SleepAfter.Text = "-";
            }
            else {
                xrLabel_SleepAfter.Text = xrLabel_SleepAfter.Text + " minutes";
            }
        }
        private void xrLabel_SleepUploaded_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_SleepUploaded.Text = sleepUploaded;
        }


        private void xrLabel_TriggerSpeedEnabled_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_TriggerSpeedEnabled.Text = triggerSpeedEnabled;
        }
        private void xrLabel_TriggerSpeed_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_TriggerSpeed.Text = triggerSpeed;
        }
        private void xrLabel_TriggerSuperSpeed_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_TriggerSuperSpeed.Text = triggerSuperSpeed;
        }
        /// <summary>
        /// Same pattern with a seconds unit: "10" becomes "10 seconds", and empty becomes "-".
        /// </summary>
        private void xrLabel_TriggerSpeedSeconds_BeforePrint(object sender, PrintEventArgs e) {
            if(xrLabel_TriggerSpeedSeconds.Text == string.Empty) {
                xrLabel_TriggerSpeedSeconds.Text = "-";
            }
            else {
                xrLabel_TriggerSpeedSeconds.Text = xrLabel_TriggerSpeedSeconds.Text + " seconds";
            }
        }
        private void xrLabel_TriggerSpeedUploaded_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_TriggerSpeedUploaded.Text = triggerSpeedUploaded;
        }

        private void xrLabel_TriggerPeriodicEnabled_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_TriggerPeriodicEnabled.Text = triggerPeriodicEnabled;
        }
        private void xrLabel_PeriodicEventType_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_PeriodicEventType.Text = periodicEventType;
        }
        /// <summary>
        /// Same pattern as the sleep label: "30" becomes "30 minutes", and empty becomes "-".
        /// </summary>
        private void xrLabel_TriggerPeriodicMinutes_BeforePrint(object sender, PrintEventArgs e) {
            if(xrLabel_TriggerPeriodicMinutes.Text == string.Empty) {
                xrLabel_TriggerPeriodicMinutes.Text = "-";
            }
            else {
                xrLabel_TriggerPeriodicMinutes.Text = xrLabel_TriggerPeriodicMinutes.Text + " minutes";
            }
        }
        private void xrLabel_PeriodicUploaded_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_PeriodicUploaded.Text = periodicUploaded;
        }

        /// <summary>
        /// The three wire labels show the descriptions built by BuildWireDescription during the
        /// report pass.
        /// </summary>
        private void xrLabel_WireDoor_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_WireDoor.Text = doorWireDescription;
        }

        private void xrLabel_WirePanic_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_WirePanic.Text = panicWireDescription;
        }

        private void xrLabel_WireAlarm_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_WireAlarm.Text = alarmWireDescription;
        }

        private void xrLabel_SoundEnabled_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_SoundEnabled.Text = soundEnabled;
        }
        private void xrLabel_SoundUploaded_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_SoundUploaded.Text = soundUploaded;
        }

        private void xrLabel_InsideCameraEnabled_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_InsideCameraEnabled.Text = insideCameraEnabled;
        }
        private void xrLabel_InsideCameraUploaded_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_InsideCameraUploaded.Text = insideCameraUploaded;
        }

        private void xrLabel_ContRecordingEnabled_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_ContRecordingEnabled.Text = contRecordingEnabled;
        }
        private void xrLabel_ContRecordingUploaded_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_ContRecordingUploaded.Text = contRecordingUploaded;
        }

        /// <summary>
        /// The caption switches between value and threshold wording according to the device family
        /// test in PrintDevice_BeforePrint.
        /// </summary>
        private void xrLabel_Gforce_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_Gforce.Text = gforceCaption;
        }
        private void xrLabel_GforceValue_BeforePrint(object sender, PrintEventArgs e) {
            xrLabel_GforceValue.Text = gforceValue;
        }

        /// <summary>
        /// Combines a wire's type name with its WiFi transfer setting and, when transfer is not
        /// allowed, the number of days events stay on the device. eventType selects the column set.
        /// Any value other than 1, 8 or 32 leaves every part empty and returns an empty string.
        /// </summary>
        private static string BuildWireDescription(System.Data.DataRow DeviceLine, int eventType) {
            string description = string.Empty;

            string wireName = string.Empty;
            string wifiAvailable = string.Empty;
            // keepDays appears in the output only when the transfer text is non-empty and not
            // "allowed".
            int keepDays = 0;
            if(eventType == 1) {
                // Unlike panic and alarm, an empty door wire name is kept as is rather than
                // replaced with "Not set".
                wireName = DeviceLine.GetText("door_wire_type_name");
                wifiAvailable = DeviceLine.GetText("door_wire_allow_transfer");
                keepDays = (DeviceLine.GetValue<int>("door_wire_delete_events_days", 3)).Value;
            }
            else if(eventType == 8) {
                wireName = DeviceLine.GetText("panic_wire_type_name") != string.Empty ? DeviceLine.GetText("panic_wire_type_name") : "Not set";
                wifiAvailable = DeviceLine.GetText("panic_wire_allow_transfer");
                keepDays = (DeviceLine.GetValue<int>("panic_wire_delete_events_days", 3)).Value;
            }
            else if(eventType == 32) {
                wireName = DeviceLine.GetText("alarm_wire_type_name") != string.Empty ? DeviceLine.GetText("alarm_wire_type_name") : "Not set";
                // The alarm's transfer text and keep-days are read only when
                // alarm_use_event_trigger is true. Otherwise wifiAvailable stays empty and the
                // description is just the name.
                if((DeviceLine.GetValue<bool>("alarm_use_event_trigger")).Value) {
                    wifiAvailable = DeviceLine.GetText("alarm_wire_allow_transfer");
                    keepDays = (DeviceLine.GetValue<int>("alarm_wire_delete_events_days", 3)).Value;
                }
            }

            // Example: name "Door" with transfer "Allowed" gives "Door | WiFi Transfer Allowed".
            // With "Not allowed" and 5 days, it gives "Door | WiFi Transfer Not allowed | Keep
            // events on device 5 days".
            if(wifiAvailable != string.Empty) {
                description = wireName + " | WiFi Transfer " + wifiAvailable;
                // The text is lowercased before the comparison, so "Allowed" and "ALLOWED" both
                // skip the keep-days part.
                if(wifiAvailable.ToLower() != "allowed") {
                    description = description + " | Keep events on device " + keepDays.ToString() + " days";
                }
            }
            else {
                description = wireName;
            }
            return description;
        }
    }
}
