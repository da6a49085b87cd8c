/*
 * Lets the user edit a device's alarm options (LED, event length, green wire type, Wi-Fi transfer
 * and how many days events are kept) through editors tied to the inherited bindingSource, by
 * filling in hooks of UCConfigDevicesBase. The inherited loadingData flag makes both change
 * handlers do nothing while data loads. Otherwise, picking a wire type copies that type's Wi-Fi
 * transfer default into the checkbox. The checkbox in turn shows or hides the days row.
 * InitGeneralData picks the note text from the model's selection and PowerUP flags, and
 * ValidateData stops at the first failed check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using quaviVia;
using telbeZo.Models.Settings;

namespace telbeZo.Modules.Settings.Devices.Base
{
    internal class UCConfigDevicesAlarm : UCConfigDevicesBase
    {
        #region Initialize Controls

        /// <summary>
        /// Public constructor
        /// </summary>
        public UCConfigDevicesAlarm()
        {

            InitializeComponent();

            // Sets the inherited settingsType field to the alarm settings kind.
            settingsType = Models.Settings.Devices.SettingsTypes.AlarmSettings;

            // Must come after InitializeComponent, which sets NullText to an empty string; the
            // empty lookup then reads "Not set".
            lookUpEdit_bind_alarm_wire_type_id.Properties.NullText = "Not set";

            // Handlers are attached only after InitializeComponent has created the controls.
            lookUpEdit_bind_alarm_wire_type_id.EditValueChanged += lookUpEdit_bind_alarm_wire_type_id_EditValueChanged;

            checkEdit_bind_alarm_wire_allow_transfer.CheckedChanged += checkEdit_bind_alarm_wire_allow_transfer_CheckedChanged;

            // Hidden until InitGeneralData decides from the model whether a note applies.
            layoutControlItem_Note.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Binds the controls with the model
        /// </summary>
        protected override void BindControls()
        {
            Common.CommonBinding.Bind(this, bindingSource);

        }

        /// <summary>
        /// Performs extra shared initialization
        /// </summary>
        protected override void InitGeneralData()
        {
            // The multiple-selection check comes first, so when both flags are true the
            // multiple-selection note is shown, not the save warning.
            if (model.multipleDeviceSelection)
            {
                layoutControlItem_Note.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                labelControl_Note.Text = $"If a PowerUP is installed, the green wire will automatically be set by default to the power loss shutdown trigger." + Environment.NewLine;
                labelControl_Note.Text += "If a PowerUP is not installed, the green wire can be set to any trigger.";
            }
            else if (model.powerUpEnabled)
            {
                layoutControlItem_Note.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                labelControl_Note.Text = $"Save is disallowed because you have selected a vehicle with PowerUP for this option";
            }
            else
            {
                layoutControlItem_Note.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // A null or unconvertible wire type counts as 0 (not set), and transfer is then forced
            // on.
            if (quaviVia.Settings.Conversion.ToInteger(lookUpEdit_bind_alarm_wire_type_id.EditValue, 0) == 0)
            {
                checkEdit_bind_alarm_wire_allow_transfer.Checked = true;
            }

            // Called directly because the CheckedChanged handler returns early while loadingData
            // is set, so the days row would otherwise keep its old visibility.
            SetDeleteEventsVisibility();
        }

        /// <summary>
        /// Performs initialization related to the collection
        /// </summary>
        protected override void InitParticularData()
        {
            // Fills the green wire lookup's choices; the helper takes an array of lookups.
            Common.CommonEditors.Set_Device_Wire_Types(new[] { lookUpEdit_bind_alarm_wire_type_id });
        }

        #endregion

        #region SaveChanges

        /// <summary>
        /// Checks run in order: base rules, model alarm rules, event length, then green wire. The
        /// first failure returns false. Only the model failure shows a message box here; the other
        /// messages go to the helpers.
        /// </summary>
        protected override bool ValidateData()
        {
            if (!base.ValidateData())
            {
                return false;
            }

            string message;
            if (!model.ValidateAlarmSettings(out message))
            {
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // The field's mask accepts only 4-9, 10-29 or 30; for example "3" or "31" do not
            // match, which gives the 4-30 second range shown in its caption.
            if (!quaviVia.Settings.Validation.ValidateTextEdit(textEdit_bind_alarm_length_event, "Please enter the event length !"))
            {
                return false;
            }

            if (!quaviVia.Settings.Validation.ValidateLookupEdit(lookUpEdit_bind_alarm_wire_type_id, "Please select the green wire !"))
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Fires when the user selects a green wire type; applies the type's Wi-Fi transfer default
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lookUpEdit_bind_alarm_wire_type_id_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped during loading so the stored transfer value is not replaced by the wire
            // type's default.
            if (loadingData)
            {
                return;
            }

            // Reads the selected row's allow_wifi_transfer column, with false when it is missing
            // or cannot be converted. Changing Checked raises CheckedChanged, which updates the
            // days row.
            checkEdit_bind_alarm_wire_allow_transfer.Checked = quaviVia.Settings.Conversion.ToBool(lookUpEdit_bind_alarm_wire_type_id.GetColumnValue("allow_wifi_transfer"), false);
        }

        /// <summary>
        /// Fires when the user clicks on the Allow Wi-Fi Transfer checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEdit_bind_alarm_wire_allow_transfer_CheckedChanged(object sender, EventArgs e)
        {
            if (loadingData)
            {
                return;
            }

            // Keeps the days row in step with each user change of the checkbox.
            SetDeleteEventsVisibility();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Transfer on hides the "Keep events on device" row; transfer off shows it.
        /// </summary>
        private void SetDeleteEventsVisibility()
        {
            //set visibility
            layoutControlItem_DeleteEvents.Visibility = checkEdit_bind_alarm_wire_allow_transfer.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The empty space item carries the "days (1-7 days)" caption, so it is toggled
            // together with the editor row.
            emptySpaceItem_DeleteEvents.Visibility = checkEdit_bind_alarm_wire_allow_transfer.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposal of components is skipped while it is null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs after this control's own components.
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_alarm_wire_delete_events_days = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_bind_alarm_wire_allow_transfer = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_bind_alarm_wire_type_id = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit_bind_alarm_length_event = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_bind_alarm_led_on = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_AllowTransfer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DeleteEvents = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_DeleteEvents = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.labelControl_Note = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem_Note = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_alarm_wire_delete_events_days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_alarm_wire_allow_transfer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_alarm_wire_type_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_alarm_length_event.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_alarm_led_on.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_AllowTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeleteEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_DeleteEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Note)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.labelControl_Note);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_alarm_wire_delete_events_days);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_alarm_wire_allow_transfer);
            this.layoutControlMain.Controls.Add(this.lookUpEdit_bind_alarm_wire_type_id);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_alarm_length_event);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_alarm_led_on);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(730, 174);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // textEdit_bind_alarm_wire_delete_events_days
            // 
            this.textEdit_bind_alarm_wire_delete_events_days.Location = new System.Drawing.Point(119, 118);
            this.textEdit_bind_alarm_wire_delete_events_days.Name = "textEdit_bind_alarm_wire_delete_events_days";
            this.textEdit_bind_alarm_wire_delete_events_days.Properties.Mask.EditMask = "[1-7]";
            this.textEdit_bind_alarm_wire_delete_events_days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_alarm_wire_delete_events_days.Size = new System.Drawing.Size(134, 20);
            this.textEdit_bind_alarm_wire_delete_events_days.StyleController = this.layoutControlMain;
            this.textEdit_bind_alarm_wire_delete_events_days.TabIndex = 17;
            // 
            // checkEdit_bind_alarm_wire_allow_transfer
            // 
            this.checkEdit_bind_alarm_wire_allow_transfer.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_alarm_wire_allow_transfer.Location = new System.Drawing.Point(7, 95);
            this.checkEdit_bind_alarm_wire_allow_transfer.Name = "checkEdit_bind_alarm_wire_allow_transfer";
            this.checkEdit_bind_alarm_wire_allow_transfer.Properties.Caption = "Allow Wi-Fi Transfer";
            this.checkEdit_bind_alarm_wire_allow_transfer.Size = new System.Drawing.Size(118, 19);
            this.checkEdit_bind_alarm_wire_allow_transfer.StyleController = this.layoutControlMain;
            this.checkEdit_bind_alarm_wire_allow_transfer.TabIndex = 16;
            // 
            // lookUpEdit_bind_alarm_wire_type_id
            // 
            this.lookUpEdit_bind_alarm_wire_type_id.Location = new System.Drawing.Point(119, 71);
            this.lookUpEdit_bind_alarm_wire_type_id.Name = "lookUpEdit_bind_alarm_wire_type_id";
            this.lookUpEdit_bind_alarm_wire_type_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_alarm_wire_type_id.Properties.NullText = "";
            this.lookUpEdit_bind_alarm_wire_type_id.Size = new System.Drawing.Size(134, 20);
            this.lookUpEdit_bind_alarm_wire_type_id.StyleController = this.layoutControlMain;
            this.lookUpEdit_bind_alarm_wire_type_id.TabIndex = 10;
            // 
            // textEdit_bind_alarm_length_event
            // 
            this.textEdit_bind_alarm_length_event.Location = new System.Drawing.Point(119, 47);
            this.textEdit_bind_alarm_length_event.Name = "textEdit_bind_alarm_length_event";
            this.textEdit_bind_alarm_length_event.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_bind_alarm_length_event.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_alarm_length_event.Size = new System.Drawing.Size(134, 20);
            this.textEdit_bind_alarm_length_event.StyleController = this.layoutControlMain;
            this.textEdit_bind_alarm_length_event.TabIndex = 8;
            // 
            // checkEdit_bind_alarm_led_on
            // 
            this.checkEdit_bind_alarm_led_on.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_alarm_led_on.Location = new System.Drawing.Point(7, 24);
            this.checkEdit_bind_alarm_led_on.Name = "checkEdit_bind_alarm_led_on";
            this.checkEdit_bind_alarm_led_on.Properties.Caption = "Led ON";
            this.checkEdit_bind_alarm_led_on.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_bind_alarm_led_on.StyleController = this.layoutControlMain;
            this.checkEdit_bind_alarm_led_on.TabIndex = 9;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem_AllowTransfer,
            this.layoutControlItem_DeleteEvents,
            this.emptySpaceItem_DeleteEvents,
            this.emptySpaceItem2,
            this.layoutControlItem_Note});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(730, 174);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit_bind_alarm_led_on;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(720, 23);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_bind_alarm_length_event;
            this.layoutControlItem2.CustomizationFormText = "Length (4-30 seconds)";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(720, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Length (4-30 seconds)";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(109, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lookUpEdit_bind_alarm_wire_type_id;
            this.layoutControlItem3.CustomizationFormText = "Green wire";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(720, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Green wire";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(109, 13);
            // 
            // layoutControlItem_AllowTransfer
            // 
            this.layoutControlItem_AllowTransfer.Control = this.checkEdit_bind_alarm_wire_allow_transfer;
            this.layoutControlItem_AllowTransfer.CustomizationFormText = "layoutControlItem_AllowTransfer";
            this.layoutControlItem_AllowTransfer.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem_AllowTransfer.Name = "layoutControlItem_AllowTransfer";
            this.layoutControlItem_AllowTransfer.Size = new System.Drawing.Size(720, 23);
            this.layoutControlItem_AllowTransfer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_AllowTransfer.TextVisible = false;
            // 
            // layoutControlItem_DeleteEvents
            // 
            this.layoutControlItem_DeleteEvents.Control = this.textEdit_bind_alarm_wire_delete_events_days;
            this.layoutControlItem_DeleteEvents.CustomizationFormText = "Keep events on device";
            this.layoutControlItem_DeleteEvents.Location = new System.Drawing.Point(0, 111);
            this.layoutControlItem_DeleteEvents.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_DeleteEvents.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_DeleteEvents.Name = "layoutControlItem_DeleteEvents";
            this.layoutControlItem_DeleteEvents.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem_DeleteEvents.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_DeleteEvents.Text = "Keep events on device";
            this.layoutControlItem_DeleteEvents.TextSize = new System.Drawing.Size(109, 13);
            // 
            // emptySpaceItem_DeleteEvents
            // 
            this.emptySpaceItem_DeleteEvents.AllowHotTrack = false;
            this.emptySpaceItem_DeleteEvents.CustomizationFormText = "emptySpaceItem_DeleteEvents";
            this.emptySpaceItem_DeleteEvents.Location = new System.Drawing.Point(250, 111);
            this.emptySpaceItem_DeleteEvents.Name = "emptySpaceItem_DeleteEvents";
            this.emptySpaceItem_DeleteEvents.Size = new System.Drawing.Size(470, 24);
            this.emptySpaceItem_DeleteEvents.Text = "days (1-7 days)";
            this.emptySpaceItem_DeleteEvents.TextSize = new System.Drawing.Size(109, 0);
            this.emptySpaceItem_DeleteEvents.TextVisible = true;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 135);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(720, 29);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // labelControl_Note
            // 
            this.labelControl_Note.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Note.Location = new System.Drawing.Point(7, 7);
            this.labelControl_Note.Name = "labelControl_Note";
            this.labelControl_Note.Size = new System.Drawing.Size(552, 13);
            this.labelControl_Note.StyleController = this.layoutControlMain;
            this.labelControl_Note.TabIndex = 18;
            this.labelControl_Note.Text = "If the power up is installed on vehicles, the green wire is used for the power lo" +
    "ss shutdown trigger.";
            // 
            // layoutControlItem_Note
            // 
            this.layoutControlItem_Note.Control = this.labelControl_Note;
            this.layoutControlItem_Note.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Note.Name = "layoutControlItem_Note";
            this.layoutControlItem_Note.Size = new System.Drawing.Size(720, 17);
            this.layoutControlItem_Note.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Note.TextVisible = false;
            // 
            // UCConfigDevicesAlarm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCConfigDevicesAlarm";
            this.Size = new System.Drawing.Size(730, 174);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_alarm_wire_delete_events_days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_alarm_wire_allow_transfer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_alarm_wire_type_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_alarm_length_event.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_alarm_led_on.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_AllowTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeleteEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_DeleteEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Note)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private  DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private  DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        /// <summary>
        /// Its mask accepts a single digit from 1 to 7.
        /// </summary>
        private  DevExpress.XtraEditors.TextEdit textEdit_bind_alarm_wire_delete_events_days;
        /// <summary>
        /// Bound to the model. Its state decides whether the days row is visible.
        /// </summary>
        private  DevExpress.XtraEditors.CheckEdit checkEdit_bind_alarm_wire_allow_transfer;
        private  DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_alarm_wire_type_id;
        private  DevExpress.XtraEditors.TextEdit textEdit_bind_alarm_length_event;
        private  DevExpress.XtraEditors.CheckEdit checkEdit_bind_alarm_led_on;
        private  DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private  DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private  DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private  DevExpress.XtraLayout.LayoutControlItem layoutControlItem_AllowTransfer;
        private  DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DeleteEvents;
        private  DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_DeleteEvents;
        private  DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private  DevExpress.XtraEditors.LabelControl labelControl_Note;
        private  DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Note;

        #endregion




    }
}
