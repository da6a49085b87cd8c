using System;
using System.Drawing;
using System.Windows.Forms;
using quaviVia;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraTreeList.Nodes;
using telbeZo.Properties;
using DevExpress.XtraCharts;
using System.Management;
using DevExpress.Utils;


namespace telbeZo.Modules.Fleet.Vehicles.Details {
    public partial class UCVehicleDetails : UCInternal {

        #region Init
        /// <summary>
        /// Device rows split 170 + 122 = 292 pixels; grid FieldNames must match columns of the
        /// Device_Info_Report table.
        /// </summary>
        private void InitializeComponentPart3() {
            this.emptySpaceItem2.TextVisible = true;
            this.groupControl_License.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_License.AppearanceCaption.Options.UseFont = true;
            this.groupControl_License.Controls.Add(this.layoutControl_License);
            this.groupControl_License.Location = new System.Drawing.Point(602, -124);
            this.groupControl_License.Name = "groupControl_License";
            this.groupControl_License.Size = new System.Drawing.Size(296, 161);
            this.groupControl_License.TabIndex = 50;
            this.groupControl_License.Text = "License";
            //
            // layoutControl_License
            //
            this.layoutControl_License.Controls.Add(this.textEdit_bind_license_remainder_days);
            this.layoutControl_License.Controls.Add(this.dateEdit_bind_license_end_date);
            this.layoutControl_License.Controls.Add(this.dateEdit_bind_license_start_date);
            this.layoutControl_License.Controls.Add(this.memoEdit_bind_license_comments);
            this.layoutControl_License.Controls.Add(this.textEdit_bind_license_reference);
            this.layoutControl_License.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_License.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_License.Name = "layoutControl_License";
            this.layoutControl_License.Root = this.layoutControlGroup_License;
            this.layoutControl_License.Size = new System.Drawing.Size(292, 139);
            this.layoutControl_License.TabIndex = 0;
            this.layoutControl_License.Text = "layoutControl1";
            // 
            // textEdit_bind_license_remainder_days
            // 
            this.textEdit_bind_license_remainder_days.Location = new System.Drawing.Point(81, 112);
            this.textEdit_bind_license_remainder_days.Name = "textEdit_bind_license_remainder_days";
            this.textEdit_bind_license_remainder_days.Properties.ReadOnly = true;
            this.textEdit_bind_license_remainder_days.Size = new System.Drawing.Size(51, 20);
            this.textEdit_bind_license_remainder_days.StyleController = this.layoutControl_License;
            this.textEdit_bind_license_remainder_days.TabIndex = 8;
            // 
            // dateEdit_bind_license_end_date
            // 
            this.dateEdit_bind_license_end_date.EditValue = null;
            this.dateEdit_bind_license_end_date.Location = new System.Drawing.Point(81, 88);
            this.dateEdit_bind_license_end_date.Name = "dateEdit_bind_license_end_date";
            this.dateEdit_bind_license_end_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind_license_end_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_bind_license_end_date.Properties.ReadOnly = true;
            this.dateEdit_bind_license_end_date.Size = new System.Drawing.Size(204, 20);
            this.dateEdit_bind_license_end_date.StyleController = this.layoutControl_License;
            this.dateEdit_bind_license_end_date.TabIndex = 7;
            // 
            // dateEdit_bind_license_start_date
            // 
            this.dateEdit_bind_license_start_date.EditValue = null;
            this.dateEdit_bind_license_start_date.Location = new System.Drawing.Point(81, 64);
            this.dateEdit_bind_license_start_date.Name = "dateEdit_bind_license_start_date";
            this.dateEdit_bind_license_start_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind_license_start_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_bind_license_start_date.Properties.ReadOnly = true;
            this.dateEdit_bind_license_start_date.Size = new System.Drawing.Size(204, 20);
            this.dateEdit_bind_license_start_date.StyleController = this.layoutControl_License;
            this.dateEdit_bind_license_start_date.TabIndex = 6;
            // 
            // memoEdit_bind_license_comments
            // 
            this.memoEdit_bind_license_comments.Location = new System.Drawing.Point(81, 31);
            this.memoEdit_bind_license_comments.Name = "memoEdit_bind_license_comments";
            this.memoEdit_bind_license_comments.Properties.ReadOnly = true;
            this.memoEdit_bind_license_comments.Size = new System.Drawing.Size(204, 29);
            this.memoEdit_bind_license_comments.StyleController = this.layoutControl_License;
            this.memoEdit_bind_license_comments.TabIndex = 5;
            // 
            // textEdit_bind_license_reference
            // 
            this.textEdit_bind_license_reference.Location = new System.Drawing.Point(81, 7);
            this.textEdit_bind_license_reference.Name = "textEdit_bind_license_reference";
            this.textEdit_bind_license_reference.Properties.ReadOnly = true;
            this.textEdit_bind_license_reference.Size = new System.Drawing.Size(204, 20);
            this.textEdit_bind_license_reference.StyleController = this.layoutControl_License;
            this.textEdit_bind_license_reference.TabIndex = 4;
            // 
            // layoutControlGroup_License
            // 
            this.layoutControlGroup_License.CustomizationFormText = "layoutControlGroup_License";
            this.layoutControlGroup_License.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_License.GroupBordersVisible = false;
            this.layoutControlGroup_License.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.emptySpaceItem1});
            this.layoutControlGroup_License.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_License.Name = "layoutControlGroup_License";
            this.layoutControlGroup_License.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_License.Size = new System.Drawing.Size(292, 139);
            this.layoutControlGroup_License.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.textEdit_bind_license_reference;
            this.layoutControlItem32.CustomizationFormText = "Reference";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.Name = "layoutControlItem28";
            this.layoutControlItem32.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem32.Text = "Reference";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.memoEdit_bind_license_comments;
            this.layoutControlItem33.CustomizationFormText = "Notes";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem33.Name = "layoutControlItem29";
            this.layoutControlItem33.Size = new System.Drawing.Size(282, 33);
            this.layoutControlItem33.Text = "Notes";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.dateEdit_bind_license_start_date;
            this.layoutControlItem34.CustomizationFormText = "Start date";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItem34.Name = "layoutControlItem30";
            this.layoutControlItem34.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem34.Text = "Start date";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.dateEdit_bind_license_end_date;
            this.layoutControlItem35.CustomizationFormText = "Expires on";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 81);
            this.layoutControlItem35.Name = "layoutControlItem31";
            this.layoutControlItem35.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem35.Text = "Expires on";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.textEdit_bind_license_remainder_days;
            this.layoutControlItem36.CustomizationFormText = "Show reminder";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 105);
            this.layoutControlItem36.Name = "layoutControlItem32";
            this.layoutControlItem36.Size = new System.Drawing.Size(129, 24);
            this.layoutControlItem36.Text = "Show reminder";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(71, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "days before due";
            this.emptySpaceItem1.Location = new System.Drawing.Point(129, 105);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(153, 24);
            this.emptySpaceItem1.Text = "days before due";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(71, 0);
            this.emptySpaceItem1.TextVisible = true;


            this.groupControl_DeviceInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_DeviceInfo.AppearanceCaption.Options.UseFont = true;
            this.groupControl_DeviceInfo.Controls.Add(this.layoutControl_DeviceInfoInside);
            this.groupControl_DeviceInfo.Location = new System.Drawing.Point(302, 261);
            this.groupControl_DeviceInfo.Name = "groupControl_DeviceInfo";
            this.groupControl_DeviceInfo.Size = new System.Drawing.Size(296, 461);
            this.groupControl_DeviceInfo.TabIndex = 23;
            this.groupControl_DeviceInfo.Text = "Device information";
            //
            // layoutControl_DeviceInfoInside
            //
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_gforce_threshold_updated);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_gforce_threshold_sensitivity);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_gsm);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_cont_recording_updated);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_cont_recording);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_alarm_allow_transfer);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_panic_allow_transfer);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_door_allow_transfer);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_type);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_sound_updated);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_sound_enabled);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_wire_settings_alarm);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_wire_settings_panic);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_wire_settings_door);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_sleep_updated);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_sleep);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_resolution_updated);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_resolution);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_gforce_updated);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_firmware);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.gridControl_EventsSettings);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_ip);
            this.layoutControl_DeviceInfoInside.Controls.Add(this.textEdit_bind_x1_gforce);
            this.layoutControl_DeviceInfoInside.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_DeviceInfoInside.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_DeviceInfoInside.Name = "layoutControl_DeviceInfoInside";
            this.layoutControl_DeviceInfoInside.Root = this.layoutControlGroup_DeviceInfoInside;
            this.layoutControl_DeviceInfoInside.Size = new System.Drawing.Size(292, 439);
            this.layoutControl_DeviceInfoInside.TabIndex = 0;
            this.layoutControl_DeviceInfoInside.Text = "layoutControl1";
            // 
            // textEdit_bind_x1_gforce_threshold_updated
            // 
            this.textEdit_bind_x1_gforce_threshold_updated.Location = new System.Drawing.Point(222, 74);
            this.textEdit_bind_x1_gforce_threshold_updated.Name = "textEdit_bind_x1_gforce_threshold_updated";
            this.textEdit_bind_x1_gforce_threshold_updated.Properties.ReadOnly = true;
            this.textEdit_bind_x1_gforce_threshold_updated.Size = new System.Drawing.Size(68, 20);
            this.textEdit_bind_x1_gforce_threshold_updated.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_gforce_threshold_updated.TabIndex = 42;
            // 
            // textEdit_bind_x1_gforce_threshold_sensitivity
            // 
            this.textEdit_bind_x1_gforce_threshold_sensitivity.Location = new System.Drawing.Point(91, 74);
            this.textEdit_bind_x1_gforce_threshold_sensitivity.Name = "textEdit_bind_x1_gforce_threshold_sensitivity";
            this.textEdit_bind_x1_gforce_threshold_sensitivity.Properties.ReadOnly = true;
            this.textEdit_bind_x1_gforce_threshold_sensitivity.Size = new System.Drawing.Size(77, 20);
            this.textEdit_bind_x1_gforce_threshold_sensitivity.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_gforce_threshold_sensitivity.TabIndex = 41;
            // 
            // textEdit_bind_x1_gsm
            // 
            this.textEdit_bind_x1_gsm.Location = new System.Drawing.Point(222, 2);
            this.textEdit_bind_x1_gsm.Name = "textEdit_bind_x1_gsm";
            this.textEdit_bind_x1_gsm.Properties.ReadOnly = true;
            this.textEdit_bind_x1_gsm.Size = new System.Drawing.Size(68, 20);
            this.textEdit_bind_x1_gsm.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_gsm.TabIndex = 40;
            // 
            // textEdit_bind_x1_cont_recording_updated
            // 
            this.textEdit_bind_x1_cont_recording_updated.Location = new System.Drawing.Point(222, 242);
            this.textEdit_bind_x1_cont_recording_updated.Name = "textEdit_bind_x1_cont_recording_updated";
            this.textEdit_bind_x1_cont_recording_updated.Properties.ReadOnly = true;
            this.textEdit_bind_x1_cont_recording_updated.Size = new System.Drawing.Size(68, 20);
            this.textEdit_bind_x1_cont_recording_updated.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_cont_recording_updated.TabIndex = 39;
            // 
            // textEdit_bind_x1_cont_recording
            // 
            this.textEdit_bind_x1_cont_recording.Location = new System.Drawing.Point(91, 242);
            this.textEdit_bind_x1_cont_recording.Name = "textEdit_bind_x1_cont_recording";
            this.textEdit_bind_x1_cont_recording.Properties.ReadOnly = true;
            this.textEdit_bind_x1_cont_recording.Size = new System.Drawing.Size(77, 20);
            this.textEdit_bind_x1_cont_recording.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_cont_recording.TabIndex = 38;
            // 
            // textEdit_bind_x1_alarm_allow_transfer
            // 
            this.textEdit_bind_x1_alarm_allow_transfer.Location = new System.Drawing.Point(222, 218);
            this.textEdit_bind_x1_alarm_allow_transfer.Name = "textEdit_bind_x1_alarm_allow_transfer";
            this.textEdit_bind_x1_alarm_allow_transfer.Properties.ReadOnly = true;
            this.textEdit_bind_x1_alarm_allow_transfer.Size = new System.Drawing.Size(68, 20);
            this.textEdit_bind_x1_alarm_allow_transfer.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_alarm_allow_transfer.TabIndex = 37;
            // 
            // textEdit_bind_x1_panic_allow_transfer
            // 
            this.textEdit_bind_x1_panic_allow_transfer.Location = new System.Drawing.Point(222, 194);
            this.textEdit_bind_x1_panic_allow_transfer.Name = "textEdit_bind_x1_panic_allow_transfer";
            this.textEdit_bind_x1_panic_allow_transfer.Properties.ReadOnly = true;
            this.textEdit_bind_x1_panic_allow_transfer.Size = new System.Drawing.Size(68, 20);
            this.textEdit_bind_x1_panic_allow_transfer.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_panic_allow_transfer.TabIndex = 36;
            // 
            // textEdit_bind_x1_door_allow_transfer
            // 
            this.textEdit_bind_x1_door_allow_transfer.EditValue = "";
            this.textEdit_bind_x1_door_allow_transfer.Location = new System.Drawing.Point(222, 170);
            this.textEdit_bind_x1_door_allow_transfer.Name = "textEdit_bind_x1_door_allow_transfer";
            this.textEdit_bind_x1_door_allow_transfer.Properties.ReadOnly = true;
            this.textEdit_bind_x1_door_allow_transfer.Size = new System.Drawing.Size(68, 20);
            this.textEdit_bind_x1_door_allow_transfer.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_door_allow_transfer.TabIndex = 35;
            // 
            // textEdit_bind_x1_type
            // 
            this.textEdit_bind_x1_type.Location = new System.Drawing.Point(91, 2);
            this.textEdit_bind_x1_type.Name = "textEdit_bind_x1_type";
            this.textEdit_bind_x1_type.Properties.ReadOnly = true;
            this.textEdit_bind_x1_type.Size = new System.Drawing.Size(77, 20);
            this.textEdit_bind_x1_type.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_type.TabIndex = 34;
            // 
            // textEdit_bind_x1_sound_updated
            // 
            this.textEdit_bind_x1_sound_updated.Location = new System.Drawing.Point(222, 146);
            this.textEdit_bind_x1_sound_updated.Name = "textEdit_bind_x1_sound_updated";
            this.textEdit_bind_x1_sound_updated.Properties.ReadOnly = true;
            this.textEdit_bind_x1_sound_updated.Size = new System.Drawing.Size(68, 20);
            this.textEdit_bind_x1_sound_updated.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_sound_updated.TabIndex = 33;
            // 
            // textEdit_bind_x1_sound_enabled
            // 
            this.textEdit_bind_x1_sound_enabled.Location = new System.Drawing.Point(91, 146);
            this.textEdit_bind_x1_sound_enabled.Name = "textEdit_bind_x1_sound_enabled";
            this.textEdit_bind_x1_sound_enabled.Properties.ReadOnly = true;
            this.textEdit_bind_x1_sound_enabled.Size = new System.Drawing.Size(77, 20);
            this.textEdit_bind_x1_sound_enabled.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_sound_enabled.TabIndex = 32;
            // 
            // textEdit_bind_x1_wire_settings_alarm
            // 
            this.textEdit_bind_x1_wire_settings_alarm.Location = new System.Drawing.Point(91, 218);
            this.textEdit_bind_x1_wire_settings_alarm.Name = "textEdit_bind_x1_wire_settings_alarm";
            this.textEdit_bind_x1_wire_settings_alarm.Properties.ReadOnly = true;
            this.textEdit_bind_x1_wire_settings_alarm.Size = new System.Drawing.Size(77, 20);
            this.textEdit_bind_x1_wire_settings_alarm.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_wire_settings_alarm.TabIndex = 31;
            // 
            // textEdit_bind_x1_wire_settings_panic
            // 
            this.textEdit_bind_x1_wire_settings_panic.Location = new System.Drawing.Point(91, 194);
            this.textEdit_bind_x1_wire_settings_panic.Name = "textEdit_bind_x1_wire_settings_panic";
            this.textEdit_bind_x1_wire_settings_panic.Properties.ReadOnly = true;
            this.textEdit_bind_x1_wire_settings_panic.Size = new System.Drawing.Size(77, 20);
            this.textEdit_bind_x1_wire_settings_panic.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_wire_settings_panic.TabIndex = 30;
            // 
            // textEdit_bind_x1_wire_settings_door
            // 
            this.textEdit_bind_x1_wire_settings_door.Location = new System.Drawing.Point(91, 170);
            this.textEdit_bind_x1_wire_settings_door.Name = "textEdit_bind_x1_wire_settings_door";
            this.textEdit_bind_x1_wire_settings_door.Properties.ReadOnly = true;
            this.textEdit_bind_x1_wire_settings_door.Size = new System.Drawing.Size(77, 20);
            this.textEdit_bind_x1_wire_settings_door.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_wire_settings_door.TabIndex = 29;
            // 
            // textEdit_bind_x1_sleep_updated
            // 
            this.textEdit_bind_x1_sleep_updated.Location = new System.Drawing.Point(222, 122);
            this.textEdit_bind_x1_sleep_updated.Name = "textEdit_bind_x1_sleep_updated";
            this.textEdit_bind_x1_sleep_updated.Properties.ReadOnly = true;
            this.textEdit_bind_x1_sleep_updated.Size = new System.Drawing.Size(68, 20);
            this.textEdit_bind_x1_sleep_updated.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_sleep_updated.TabIndex = 28;
            // 
            // textEdit_bind_x1_sleep
            // 
            this.textEdit_bind_x1_sleep.Location = new System.Drawing.Point(91, 122);
            this.textEdit_bind_x1_sleep.Name = "textEdit_bind_x1_sleep";
            this.textEdit_bind_x1_sleep.Properties.ReadOnly = true;
            this.textEdit_bind_x1_sleep.Size = new System.Drawing.Size(77, 20);
            this.textEdit_bind_x1_sleep.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_sleep.TabIndex = 27;
            // 
            // textEdit_bind_x1_resolution_updated
            // 
            this.textEdit_bind_x1_resolution_updated.Location = new System.Drawing.Point(222, 98);
            this.textEdit_bind_x1_resolution_updated.Name = "textEdit_bind_x1_resolution_updated";
            this.textEdit_bind_x1_resolution_updated.Properties.ReadOnly = true;
            this.textEdit_bind_x1_resolution_updated.Size = new System.Drawing.Size(68, 20);
            this.textEdit_bind_x1_resolution_updated.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_resolution_updated.TabIndex = 26;
            // 
            // textEdit_bind_x1_resolution
            // 
            this.textEdit_bind_x1_resolution.Location = new System.Drawing.Point(91, 98);
            this.textEdit_bind_x1_resolution.Name = "textEdit_bind_x1_resolution";
            this.textEdit_bind_x1_resolution.Properties.ReadOnly = true;
            this.textEdit_bind_x1_resolution.Size = new System.Drawing.Size(77, 20);
            this.textEdit_bind_x1_resolution.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_resolution.TabIndex = 25;
            // 
            // textEdit_bind_x1_gforce_updated
            // 
            this.textEdit_bind_x1_gforce_updated.EditValue = "";
            this.textEdit_bind_x1_gforce_updated.Location = new System.Drawing.Point(222, 50);
            this.textEdit_bind_x1_gforce_updated.Name = "textEdit_bind_x1_gforce_updated";
            this.textEdit_bind_x1_gforce_updated.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit_bind_x1_gforce_updated.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit_bind_x1_gforce_updated.Properties.ReadOnly = true;
            this.textEdit_bind_x1_gforce_updated.Size = new System.Drawing.Size(68, 20);
            this.textEdit_bind_x1_gforce_updated.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_gforce_updated.TabIndex = 24;
            // 
            // textEdit_bind_x1_firmware
            // 
            this.textEdit_bind_x1_firmware.Location = new System.Drawing.Point(222, 26);
            this.textEdit_bind_x1_firmware.Name = "textEdit_bind_x1_firmware";
            this.textEdit_bind_x1_firmware.Properties.ReadOnly = true;
            this.textEdit_bind_x1_firmware.Size = new System.Drawing.Size(68, 20);
            this.textEdit_bind_x1_firmware.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_firmware.TabIndex = 23;
            // 
            // gridControl_EventsSettings
            // 
            this.gridControl_EventsSettings.DataSource = this.bindingSource_DeviceReport;
            this.gridControl_EventsSettings.Location = new System.Drawing.Point(2, 266);
            this.gridControl_EventsSettings.MainView = this.gridView_EventsSettings;
            this.gridControl_EventsSettings.Name = "gridControl_EventsSettings";
            this.gridControl_EventsSettings.Size = new System.Drawing.Size(288, 171);
            this.gridControl_EventsSettings.TabIndex = 22;
            this.gridControl_EventsSettings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView_EventsSettings });
            // 
            // bindingSource_DeviceReport
            // 
            this.bindingSource_DeviceReport.DataMember = "Device_Info_Report";
            this.bindingSource_DeviceReport.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "FleetVehicles";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView_EventsSettings
            // 
            this.gridView_EventsSettings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.col_event_name, this.col_length, this.col_led, this.col_length_led_uploaded });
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

            this.col_event_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_event_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_event_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_event_name.Caption = "Event";
            this.col_event_name.FieldName = "event_name";
            this.col_event_name.Name = "col_event_name";
            this.col_event_name.Visible = true;
            this.col_event_name.VisibleIndex = 0;
            this.col_event_name.Width = 105;
            this.col_length.AppearanceHeader.Options.UseTextOptions = true;
            this.col_length.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_length.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_length.Caption = "Length";
            this.col_length.FieldName = "length";
            this.col_length.Name = "col_length";
            this.col_length.Visible = true;
            this.col_length.VisibleIndex = 1;
            this.col_length.Width = 50;
            this.col_led.AppearanceHeader.Options.UseTextOptions = true;
            this.col_led.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_led.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_led.Caption = "Led";
            this.col_led.FieldName = "led";
            this.col_led.Name = "col_led";
            this.col_led.Visible = true;
            this.col_led.VisibleIndex = 2;
            this.col_led.Width = 50;
            this.col_length_led_uploaded.AppearanceHeader.Options.UseTextOptions = true;
            this.col_length_led_uploaded.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_length_led_uploaded.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_length_led_uploaded.Caption = "Uploaded";
            this.col_length_led_uploaded.FieldName = "length_led_uploaded";
            this.col_length_led_uploaded.Name = "col_length_led_uploaded";
            this.col_length_led_uploaded.Visible = true;
            this.col_length_led_uploaded.VisibleIndex = 3;
            this.col_length_led_uploaded.Width = 70;
            // 
            // textEdit_bind_x1_ip
            // 
            this.textEdit_bind_x1_ip.Location = new System.Drawing.Point(91, 26);
            this.textEdit_bind_x1_ip.Name = "textEdit_bind_x1_ip";
            this.textEdit_bind_x1_ip.Properties.ReadOnly = true;
            this.textEdit_bind_x1_ip.Size = new System.Drawing.Size(77, 20);
            this.textEdit_bind_x1_ip.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_ip.TabIndex = 18;
            // 
            // textEdit_bind_x1_gforce
            // 
            this.textEdit_bind_x1_gforce.Location = new System.Drawing.Point(91, 50);
            this.textEdit_bind_x1_gforce.Name = "textEdit_bind_x1_gforce";
            this.textEdit_bind_x1_gforce.Properties.ReadOnly = true;
            this.textEdit_bind_x1_gforce.Size = new System.Drawing.Size(77, 20);
            this.textEdit_bind_x1_gforce.StyleController = this.layoutControl_DeviceInfoInside;
            this.textEdit_bind_x1_gforce.TabIndex = 6;
            // 
            // layoutControlGroup_DeviceInfoInside
            // 
            this.layoutControlGroup_DeviceInfoInside.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup_DeviceInfoInside.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup_DeviceInfoInside.GroupBordersVisible = false;
            this.layoutControlGroup_DeviceInfoInside.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem28,
            this.layoutControlItem_GforceValue,
            this.layoutControlItem59,
            this.layoutControlItem_GforceValue_Uploaded,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem16,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem71,
            this.layoutControlItem72,
            this.layoutControlItem73,
            this.layoutControlItem_GreenWireTransfer,
            this.layoutControlItem75,
            this.layoutControlItem76,
            this.layoutControlItem74,
            this.layoutControlItem_GforceThreshold,
            this.layoutControlItem_GforceThreshold_Uploaded});
            this.layoutControlGroup_DeviceInfoInside.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_DeviceInfoInside.Name = "layoutControlGroup_DeviceInfoInside";
            this.layoutControlGroup_DeviceInfoInside.Size = new System.Drawing.Size(292, 439);
            this.layoutControlGroup_DeviceInfoInside.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.gridControl_EventsSettings;
            this.layoutControlItem12.CustomizationFormText = "Events settings";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(292, 175);
            this.layoutControlItem12.Text = "Events settings";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.textEdit_bind_x1_ip;
            this.layoutControlItem28.CustomizationFormText = "IP Address";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem28.Text = "IP Address";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem_GforceValue
            // 
            this.layoutControlItem_GforceValue.Control = this.textEdit_bind_x1_gforce;
            this.layoutControlItem_GforceValue.CustomizationFormText = "G-Force";
            this.layoutControlItem_GforceValue.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem_GforceValue.Name = "layoutControlItem_GforceValue";
            this.layoutControlItem_GforceValue.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem_GforceValue.Text = "G-Force";
            this.layoutControlItem_GforceValue.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.textEdit_bind_x1_resolution;
            this.layoutControlItem59.CustomizationFormText = "Resolution";
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem59.Text = "Resolution";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem_GforceValue_Uploaded
            // 
            this.layoutControlItem_GforceValue_Uploaded.Control = this.textEdit_bind_x1_gforce_updated;
            this.layoutControlItem_GforceValue_Uploaded.CustomizationFormText = "G-Force updated";
            this.layoutControlItem_GforceValue_Uploaded.Location = new System.Drawing.Point(170, 48);
            this.layoutControlItem_GforceValue_Uploaded.Name = "layoutControlItem_GforceValue_Uploaded";
            this.layoutControlItem_GforceValue_Uploaded.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem_GforceValue_Uploaded.Text = "Uploaded";
            this.layoutControlItem_GforceValue_Uploaded.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_GforceValue_Uploaded.TextSize = new System.Drawing.Size(45, 13);
            this.layoutControlItem_GforceValue_Uploaded.TextToControlDistance = 5;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.textEdit_bind_x1_resolution_updated;
            this.layoutControlItem60.CustomizationFormText = "Uploaded";
            this.layoutControlItem60.Location = new System.Drawing.Point(170, 96);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem60.Text = "Uploaded";
            this.layoutControlItem60.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(45, 13);
            this.layoutControlItem60.TextToControlDistance = 5;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.textEdit_bind_x1_sleep;
            this.layoutControlItem61.CustomizationFormText = "Sleep after";
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem61.Text = "Sleep after";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.textEdit_bind_x1_sleep_updated;
            this.layoutControlItem62.CustomizationFormText = "Uploaded";
            this.layoutControlItem62.Location = new System.Drawing.Point(170, 120);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem62.Text = "Uploaded";
            this.layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(45, 13);
            this.layoutControlItem62.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.textEdit_bind_x1_firmware;
            this.layoutControlItem16.CustomizationFormText = "Firmware";
            this.layoutControlItem16.Location = new System.Drawing.Point(170, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem16.Text = "Firmware";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(45, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.textEdit_bind_x1_wire_settings_door;
            this.layoutControlItem63.CustomizationFormText = "Yellow wire";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem63.Text = "Yellow wire";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.textEdit_bind_x1_wire_settings_panic;
            this.layoutControlItem64.CustomizationFormText = "Blue wire";
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem64.Text = "Blue wire";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.textEdit_bind_x1_wire_settings_alarm;
            this.layoutControlItem65.CustomizationFormText = "Green wire";
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem65.Text = "Green wire";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.textEdit_bind_x1_sound_enabled;
            this.layoutControlItem66.CustomizationFormText = "Sound enabled";
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem66.Text = "Sound enabled";
            this.layoutControlItem66.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.textEdit_bind_x1_sound_updated;
            this.layoutControlItem67.CustomizationFormText = "Uploaded";
            this.layoutControlItem67.Location = new System.Drawing.Point(170, 144);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem67.Text = "Uploaded";
            this.layoutControlItem67.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem67.TextSize = new System.Drawing.Size(45, 13);
            this.layoutControlItem67.TextToControlDistance = 5;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.textEdit_bind_x1_type;
            this.layoutControlItem71.CustomizationFormText = "Type";
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem71.Text = "Type";
            this.layoutControlItem71.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.textEdit_bind_x1_door_allow_transfer;
            this.layoutControlItem72.CustomizationFormText = "Transfer";
            this.layoutControlItem72.Location = new System.Drawing.Point(170, 168);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem72.Text = "Transfer";
            this.layoutControlItem72.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem72.TextSize = new System.Drawing.Size(45, 20);
            this.layoutControlItem72.TextToControlDistance = 5;
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.textEdit_bind_x1_panic_allow_transfer;
            this.layoutControlItem73.CustomizationFormText = "Transfer";
            this.layoutControlItem73.Location = new System.Drawing.Point(170, 192);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem73.Text = "Transfer";
            this.layoutControlItem73.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem73.TextSize = new System.Drawing.Size(45, 20);
            this.layoutControlItem73.TextToControlDistance = 5;
            // 
            // layoutControlItem_GreenWireTransfer
            // 
            this.layoutControlItem_GreenWireTransfer.Control = this.textEdit_bind_x1_alarm_allow_transfer;
            this.layoutControlItem_GreenWireTransfer.CustomizationFormText = "Transfer";
            this.layoutControlItem_GreenWireTransfer.Location = new System.Drawing.Point(170, 216);
            this.layoutControlItem_GreenWireTransfer.Name = "layoutControlItem_GreenWireTransfer";
            this.layoutControlItem_GreenWireTransfer.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem_GreenWireTransfer.Text = "Transfer";
            this.layoutControlItem_GreenWireTransfer.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_GreenWireTransfer.TextSize = new System.Drawing.Size(45, 20);
            this.layoutControlItem_GreenWireTransfer.TextToControlDistance = 5;
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.textEdit_bind_x1_cont_recording;
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem75.Text = "Cont. recording";
            this.layoutControlItem75.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.textEdit_bind_x1_cont_recording_updated;
            this.layoutControlItem76.Location = new System.Drawing.Point(170, 240);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem76.Text = "Uploaded";
            this.layoutControlItem76.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem76.TextSize = new System.Drawing.Size(45, 20);
            this.layoutControlItem76.TextToControlDistance = 5;
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.textEdit_bind_x1_gsm;
            this.layoutControlItem74.Location = new System.Drawing.Point(170, 0);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem74.Text = "GSM";
            this.layoutControlItem74.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem74.TextSize = new System.Drawing.Size(45, 20);
            this.layoutControlItem74.TextToControlDistance = 5;
            // 
            // layoutControlItem_GforceThreshold
            // 
            this.layoutControlItem_GforceThreshold.Control = this.textEdit_bind_x1_gforce_threshold_sensitivity;
            this.layoutControlItem_GforceThreshold.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem_GforceThreshold.Name = "layoutControlItem_GforceThreshold";
            this.layoutControlItem_GforceThreshold.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem_GforceThreshold.Text = "G-Force threshold";
            this.layoutControlItem_GforceThreshold.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem_GforceThreshold_Uploaded
            // 
            this.layoutControlItem_GforceThreshold_Uploaded.Control = this.textEdit_bind_x1_gforce_threshold_updated;
            this.layoutControlItem_GforceThreshold_Uploaded.Location = new System.Drawing.Point(170, 72);
            this.layoutControlItem_GforceThreshold_Uploaded.Name = "layoutControlItem_GforceThreshold_Uploaded";
            this.layoutControlItem_GforceThreshold_Uploaded.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem_GforceThreshold_Uploaded.Text = "Uploaded";
            this.layoutControlItem_GforceThreshold_Uploaded.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        }
        #endregion
    }
}
