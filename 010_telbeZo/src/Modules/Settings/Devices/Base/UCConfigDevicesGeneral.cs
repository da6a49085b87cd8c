/*
 * A DevExpress user control for editing a device's general settings: vehicle assignment, camera
 * resolution, sleep minutes, sound, inside camera and notes. It overrides hooks of
 * UCConfigDevicesBase to bind controls, adjust the layout and validate before a save.
 * model.multipleDeviceSelection decides the path through these hooks. With one device, the
 * vehicle, assign and notes rows are shown and checked; with several, they are hidden and skipped.
 * AssignVehicles opens a chooser dialog and passes its result to the model. It then reveals a red
 * reminder label, which InitGeneralData hides again.
 */
using System;
using System.Windows.Forms;
using telbeZo.Common;
using quaviVia.Settings;
using telbeZo.Models.Fleet.Devices;
using telbeZo.Modules.Fleet.Assignation;
using telbeZo.Models.Fleet.Devices.Assignation;
using telbeZo.Models.Settings.Devices;
using DevExpress.XtraEditors.Controls;

namespace telbeZo.Modules.Settings.Devices.Base
{
    internal class UCConfigDevicesGeneral : UCConfigDevicesBase
    {
        public UCConfigDevicesGeneral()
        {
            InitializeComponent();

            // settingsType is inherited from the base class; this marks the control as the
            // general-settings page.
            settingsType = SettingsTypes.GeneralSetting;

            // The inside-camera row is visible only under this condition. ValidateData tests the
            // same condition, so the disable confirmation is only asked when the check box can be
            // seen.
            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser || MainSettings.ActivateSettingsInsideCamera == true)
            {
                layoutControlItem_InsideCamera.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem_InsideCamera.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }                        

            btnAssignVehicle.Click += (s, e) => AssignVehicles();

            // The two-line caption fits the case where both resolution groups stay visible side by
            // side. In single-device mode InitParticularData replaces it with a plain
            // "Resolution".
            layoutControlItem_ResolutionX1.Text = "Resolution" + System.Environment.NewLine + "(X1 / X1-P)";
            // The X2 radio group has a single item, value 1 shown as 1280x720, so this preselects
            // that item.
            radioGroup_resolution_mode_x2.EditValue = 1;
        }

        protected override void BindControls()
        {
            CommonBinding.Bind(this, bindingSource);
        }

        protected override void InitGeneralData()
        {
            // In single-device mode the unsaved-changes reminder starts hidden; only a completed
            // reassignment shows it through ShowMessage.
            if (!model.multipleDeviceSelection)
            {
                HideMessage();
            }
        }

        protected override void InitParticularData()
        {
            if (!model.multipleDeviceSelection)
            {
                // BeginInit and EndInit bracket the visibility, location and caption changes so
                // the layout is recalculated once rather than per change.
                layoutControlMain.BeginInit();

                switch (model.deviceType)
                {
                    // X1 and X1-P keep only the first resolution group, with its four choices, and
                    // hide the X2 group.
                    case DeviceTypeX.X1:
                    case DeviceTypeX.X1_P:

                        layoutControlItem_ResolutionX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        layoutControlItem_ResolutionX1.Text = "Resolution";

                        break;

                    default:

                        // Any other device type moves the X2 item to the X1 slot at (0, 43) and
                        // hides the X1 item. UseParentOptions replaces the designer's AutoSize so
                        // its caption aligns with the other rows.
                        layoutControlItem_ResolutionX2.Location = layoutControlItem_ResolutionX1.Location;

                        layoutControlItem_ResolutionX1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        layoutControlItem_ResolutionX2.Text = "Resolution";
                        layoutControlItem_ResolutionX2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;

                        break;
                }

                // These rows apply to one device, so they are shown here and hidden in the
                // multiple-selection branch below.
                layoutControlItem_Vehicle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_Assign.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                layoutControlItem_Notes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                layoutControlMain.EndInit();

                // The vehicle lookup gets its list after the layout batch ends. This happens only
                // in single-device mode, where the row is visible.
                CommonEditors.Set_Vehicles(SoftwareModules.FleetManager, new[] { lookUpEdit_bind_vehicle_id }, true);
            }
            else
            {
                layoutControlItem_Vehicle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_Assign.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                layoutControlItem_Notes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        protected override bool ValidateData()
        {
            // Base validation runs first; if it fails, no prompts from this control are shown.
            if (!base.ValidateData()) return false;

            if (!model.multipleDeviceSelection)
            {
                // An empty or non-numeric EditValue converts to the default 0, so it counts as no
                // vehicle.
                if (Conversion.ToInteger(lookUpEdit_bind_vehicle_id.EditValue, 0) == 0)
                {
                    // After a reassignment in this session, the user may confirm saving without a
                    // vehicle; answering No aborts the save.
                    if (model.vehicleChanged)
                    {
                        string message = "Please do not forget to re-assign this device to a vehicle !" + System.Environment.NewLine;
                        message += "Are you sure you want to save this device without a vehicle ?";

                        DialogResult response = MessageBox.Show(message, "Warning", MessageBoxButtons.YesNo);
                        if (response == DialogResult.No) return false;
                    }
                    else
                    {
                        //alert if user want to save new device on Vehicles
                        if (!Validation.ValidateLookupEditWithKey(lookUpEdit_bind_vehicle_id, "vehicle_id", "Please assign a vehicle for this device !")) return false;
                    }
                }
                
            }
    
            // Empty text is rejected. The mask \d{1,4} still admits up to 9999, so the 1440 cap
            // (24 hours) is enforced here; 0 passes.
            if (!Validation.ValidateTextEdit(textEdit_bind_sleep_minutes, "Please enter the number of minutes for sleep mode !")) return false;
            int sleepMinutes = Conversion.ToInteger(textEdit_bind_sleep_minutes.Text, 0);
            if (sleepMinutes > 1440)
            {
                MessageBox.Show("The maximum value for sleep mode is 1440 minutes (24 hours) !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Each unchecked box asks for confirmation on every validation, and No cancels the
            // whole save.
            if (checkEdit_bind_sound_enabled.Checked == false)
            {
                string message = "Are you sure you want to disable the sound ?";
                DialogResult response = MessageBox.Show(message, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (response == DialogResult.No)
                {
                    return false;
                }
            }

            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser || MainSettings.ActivateSettingsInsideCamera == true)
            {
                if (checkEdit_bind_inside_camera_enabled.Checked == false)
                {
                    string message = "Are you sure you want to disable the inside camera view ?";
                    DialogResult response = MessageBox.Show(message, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (response == DialogResult.No) return false;
                }
            }

            return true;
        }

        private void AssignVehicles()
        {
            // A new chooser is built for each click; nothing is kept after the dialog closes.
            UCDeviceVehicles ucVehiclesChooser = new UCDeviceVehicles();
            ucVehiclesChooser.loadParams = new Models.Fleet.Devices.Assignation.LoadParams(model.DeviceID, DeviceType.X1);
            // The handler is attached before ShowDialog, which blocks, so any result raised while
            // the dialog is open reaches the model.
            ucVehiclesChooser.OnAssignationResult +=
                (s, result) =>
                {
                    // The model records the new assignation first, then the reminder tells the
                    // user that Save is still needed.
                    model.ChangeDeviceAssignation(result);
                    this.ShowMessage();
                };
                                    
            ucVehiclesChooser.OnTransitionCompleted();
            ucVehiclesChooser.ShowDialog();
        }

        private void ShowMessage()
        {
            // In multiple-selection mode the reminder row stays hidden even after an assignment.
            if (!model.multipleDeviceSelection)
            {
                layoutControlItem_ShowMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void HideMessage()
        {
            layoutControlItem_ShowMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #region Component Designer generated code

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
        /// <summary>
        /// Positions set here, such as the X1 item at (0, 43), are the ones InitParticularData
        /// reuses when it relocates the X2 item.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.radioGroup_resolution_mode_x2 = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_bind_inside_camera_enabled = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_bind_description = new DevExpress.XtraEditors.MemoEdit();
            this.checkEdit_bind_sound_enabled = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup_bind_resolution_mode = new DevExpress.XtraEditors.RadioGroup();
            this.textEdit_bind_sleep_minutes = new DevExpress.XtraEditors.TextEdit();
            this.btnAssignVehicle = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_bind_vehicle_id = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Vehicle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ResolutionX1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Notes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ShowMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Assign = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_InsideCamera = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_ResolutionX2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_resolution_mode_x2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_inside_camera_enabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_sound_enabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_resolution_mode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_sleep_minutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_vehicle_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Vehicle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ResolutionX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Notes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Assign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_InsideCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ResolutionX2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.radioGroup_resolution_mode_x2);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_inside_camera_enabled);
            this.layoutControlMain.Controls.Add(this.labelControl2);
            this.layoutControlMain.Controls.Add(this.memoEdit_bind_description);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_sound_enabled);
            this.layoutControlMain.Controls.Add(this.radioGroup_bind_resolution_mode);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_sleep_minutes);
            this.layoutControlMain.Controls.Add(this.btnAssignVehicle);
            this.layoutControlMain.Controls.Add(this.lookUpEdit_bind_vehicle_id);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(597, 452);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // radioGroup_resolution_mode_x2
            // 
            this.radioGroup_resolution_mode_x2.Location = new System.Drawing.Point(335, 50);
            this.radioGroup_resolution_mode_x2.Name = "radioGroup_resolution_mode_x2";
            this.radioGroup_resolution_mode_x2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "1280x720")});
            this.radioGroup_resolution_mode_x2.Size = new System.Drawing.Size(168, 106);
            this.radioGroup_resolution_mode_x2.StyleController = this.layoutControlMain;
            this.radioGroup_resolution_mode_x2.TabIndex = 39;
            // 
            // checkEdit_bind_inside_camera_enabled
            // 
            this.checkEdit_bind_inside_camera_enabled.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_inside_camera_enabled.Location = new System.Drawing.Point(7, 207);
            this.checkEdit_bind_inside_camera_enabled.Name = "checkEdit_bind_inside_camera_enabled";
            this.checkEdit_bind_inside_camera_enabled.Properties.Caption = "Inside camera enabled";
            this.checkEdit_bind_inside_camera_enabled.Size = new System.Drawing.Size(130, 19);
            this.checkEdit_bind_inside_camera_enabled.StyleController = this.layoutControlMain;
            this.checkEdit_bind_inside_camera_enabled.TabIndex = 38;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(7, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(320, 13);
            this.labelControl2.StyleController = this.layoutControlMain;
            this.labelControl2.TabIndex = 37;
            this.labelControl2.Text = "Plase click on \'Save\' button in order to save the changes.";
            // 
            // memoEdit_bind_description
            // 
            this.memoEdit_bind_description.Location = new System.Drawing.Point(115, 230);
            this.memoEdit_bind_description.Name = "memoEdit_bind_description";
            this.memoEdit_bind_description.Size = new System.Drawing.Size(138, 86);
            this.memoEdit_bind_description.StyleController = this.layoutControlMain;
            this.memoEdit_bind_description.TabIndex = 7;
            // 
            // checkEdit_bind_sound_enabled
            // 
            this.checkEdit_bind_sound_enabled.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_sound_enabled.Location = new System.Drawing.Point(7, 184);
            this.checkEdit_bind_sound_enabled.Name = "checkEdit_bind_sound_enabled";
            this.checkEdit_bind_sound_enabled.Properties.Caption = "Sound enabled";
            this.checkEdit_bind_sound_enabled.Size = new System.Drawing.Size(93, 19);
            this.checkEdit_bind_sound_enabled.StyleController = this.layoutControlMain;
            this.checkEdit_bind_sound_enabled.TabIndex = 11;
            // 
            // radioGroup_bind_resolution_mode
            // 
            this.radioGroup_bind_resolution_mode.Location = new System.Drawing.Point(115, 50);
            this.radioGroup_bind_resolution_mode.Name = "radioGroup_bind_resolution_mode";
            this.radioGroup_bind_resolution_mode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "1600x1200"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "1024x768"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "800x600"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "640x480")});
            this.radioGroup_bind_resolution_mode.Size = new System.Drawing.Size(138, 106);
            this.radioGroup_bind_resolution_mode.StyleController = this.layoutControlMain;
            this.radioGroup_bind_resolution_mode.TabIndex = 5;
            // 
            // textEdit_bind_sleep_minutes
            // 
            this.textEdit_bind_sleep_minutes.Location = new System.Drawing.Point(115, 160);
            this.textEdit_bind_sleep_minutes.Name = "textEdit_bind_sleep_minutes";
            this.textEdit_bind_sleep_minutes.Properties.Mask.EditMask = "\\d{1,4}";
            this.textEdit_bind_sleep_minutes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_sleep_minutes.Size = new System.Drawing.Size(138, 20);
            this.textEdit_bind_sleep_minutes.StyleController = this.layoutControlMain;
            this.textEdit_bind_sleep_minutes.TabIndex = 10;
            // 
            // btnAssignVehicle
            // 
            this.btnAssignVehicle.Location = new System.Drawing.Point(257, 24);
            this.btnAssignVehicle.Name = "btnAssignVehicle";
            this.btnAssignVehicle.Size = new System.Drawing.Size(36, 22);
            this.btnAssignVehicle.StyleController = this.layoutControlMain;
            this.btnAssignVehicle.TabIndex = 9;
            this.btnAssignVehicle.Text = "...";
            // 
            // lookUpEdit_bind_vehicle_id
            // 
            this.lookUpEdit_bind_vehicle_id.Location = new System.Drawing.Point(115, 24);
            this.lookUpEdit_bind_vehicle_id.Name = "lookUpEdit_bind_vehicle_id";
            this.lookUpEdit_bind_vehicle_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.lookUpEdit_bind_vehicle_id.Properties.NullText = "";
            this.lookUpEdit_bind_vehicle_id.Properties.ReadOnly = true;
            this.lookUpEdit_bind_vehicle_id.Size = new System.Drawing.Size(138, 20);
            this.lookUpEdit_bind_vehicle_id.StyleController = this.layoutControlMain;
            this.lookUpEdit_bind_vehicle_id.TabIndex = 5;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Vehicle,
            this.layoutControlItem3,
            this.layoutControlItem_ResolutionX1,
            this.layoutControlItem5,
            this.layoutControlItem_Notes,
            this.layoutControlItem_ShowMessage,
            this.layoutControlItem_Assign,
            this.layoutControlItem_InsideCamera,
            this.emptySpaceItem1,
            this.layoutControlItem_ResolutionX2});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(597, 452);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_Vehicle
            // 
            this.layoutControlItem_Vehicle.Control = this.lookUpEdit_bind_vehicle_id;
            this.layoutControlItem_Vehicle.CustomizationFormText = "Vehicle";
            this.layoutControlItem_Vehicle.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem_Vehicle.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_Vehicle.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem_Vehicle.Name = "layoutControlItem_Vehicle";
            this.layoutControlItem_Vehicle.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem_Vehicle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Vehicle.Text = "Vehicle";
            this.layoutControlItem_Vehicle.TextSize = new System.Drawing.Size(105, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit_bind_sleep_minutes;
            this.layoutControlItem3.CustomizationFormText = "Sleep mode before closing";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 153);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Sleep mode";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(105, 13);
            // 
            // layoutControlItem_ResolutionX1
            // 
            this.layoutControlItem_ResolutionX1.Control = this.radioGroup_bind_resolution_mode;
            this.layoutControlItem_ResolutionX1.CustomizationFormText = "Resolution";
            this.layoutControlItem_ResolutionX1.Location = new System.Drawing.Point(0, 43);
            this.layoutControlItem_ResolutionX1.MaxSize = new System.Drawing.Size(250, 110);
            this.layoutControlItem_ResolutionX1.MinSize = new System.Drawing.Size(250, 110);
            this.layoutControlItem_ResolutionX1.Name = "layoutControlItem_ResolutionX1";
            this.layoutControlItem_ResolutionX1.Size = new System.Drawing.Size(250, 110);
            this.layoutControlItem_ResolutionX1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ResolutionX1.Text = "Resolution (X1 / X1-P)";
            this.layoutControlItem_ResolutionX1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_ResolutionX1.TextSize = new System.Drawing.Size(105, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEdit_bind_sound_enabled;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 177);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(587, 23);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem_Notes
            // 
            this.layoutControlItem_Notes.Control = this.memoEdit_bind_description;
            this.layoutControlItem_Notes.CustomizationFormText = "Notes";
            this.layoutControlItem_Notes.Location = new System.Drawing.Point(0, 223);
            this.layoutControlItem_Notes.MaxSize = new System.Drawing.Size(250, 90);
            this.layoutControlItem_Notes.MinSize = new System.Drawing.Size(250, 90);
            this.layoutControlItem_Notes.Name = "layoutControlItem_Notes";
            this.layoutControlItem_Notes.Size = new System.Drawing.Size(587, 219);
            this.layoutControlItem_Notes.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Notes.Text = "Notes";
            this.layoutControlItem_Notes.TextSize = new System.Drawing.Size(105, 13);
            // 
            // layoutControlItem_ShowMessage
            // 
            this.layoutControlItem_ShowMessage.Control = this.labelControl2;
            this.layoutControlItem_ShowMessage.CustomizationFormText = "layoutControlItem_ShowMessage";
            this.layoutControlItem_ShowMessage.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_ShowMessage.Name = "layoutControlItem_ShowMessage";
            this.layoutControlItem_ShowMessage.Size = new System.Drawing.Size(587, 17);
            this.layoutControlItem_ShowMessage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ShowMessage.TextVisible = false;
            this.layoutControlItem_ShowMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_Assign
            // 
            this.layoutControlItem_Assign.Control = this.btnAssignVehicle;
            this.layoutControlItem_Assign.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem_Assign.Location = new System.Drawing.Point(250, 17);
            this.layoutControlItem_Assign.MaxSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem_Assign.MinSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem_Assign.Name = "layoutControlItem_Assign";
            this.layoutControlItem_Assign.Size = new System.Drawing.Size(337, 26);
            this.layoutControlItem_Assign.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Assign.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Assign.TextVisible = false;
            // 
            // layoutControlItem_InsideCamera
            // 
            this.layoutControlItem_InsideCamera.Control = this.checkEdit_bind_inside_camera_enabled;
            this.layoutControlItem_InsideCamera.CustomizationFormText = "layoutControlItem_InsideCamera";
            this.layoutControlItem_InsideCamera.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem_InsideCamera.Name = "layoutControlItem_InsideCamera";
            this.layoutControlItem_InsideCamera.Size = new System.Drawing.Size(587, 23);
            this.layoutControlItem_InsideCamera.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_InsideCamera.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "minutes";
            this.emptySpaceItem1.Location = new System.Drawing.Point(250, 153);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(337, 24);
            this.emptySpaceItem1.Text = "(0-1440 minutes)";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(105, 0);
            this.emptySpaceItem1.TextVisible = true;
            // 
            // layoutControlItem_ResolutionX2
            // 
            this.layoutControlItem_ResolutionX2.Control = this.radioGroup_resolution_mode_x2;
            this.layoutControlItem_ResolutionX2.Location = new System.Drawing.Point(250, 43);
            this.layoutControlItem_ResolutionX2.MaxSize = new System.Drawing.Size(250, 0);
            this.layoutControlItem_ResolutionX2.MinSize = new System.Drawing.Size(250, 30);
            this.layoutControlItem_ResolutionX2.Name = "layoutControlItem_ResolutionX2";
            this.layoutControlItem_ResolutionX2.Size = new System.Drawing.Size(337, 110);
            this.layoutControlItem_ResolutionX2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ResolutionX2.Text = "Resolution (X2)";
            this.layoutControlItem_ResolutionX2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_ResolutionX2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_ResolutionX2.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem_ResolutionX2.TextToControlDistance = 5;
            // 
            // UCConfigDevicesGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCConfigDevicesGeneral";
            this.Size = new System.Drawing.Size(597, 452);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_resolution_mode_x2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_inside_camera_enabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_sound_enabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_resolution_mode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_sleep_minutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_vehicle_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Vehicle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ResolutionX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Notes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Assign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_InsideCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ResolutionX2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.SimpleButton btnAssignVehicle;
        /// <summary>
        /// The designer makes this lookup read-only, so the vehicle changes through the assign
        /// dialog rather than by typing.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_vehicle_id;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Vehicle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Assign;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_sleep_minutes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_sound_enabled;
        /// <summary>
        /// This group is bound, with item values 1, 3, 5 and 8 standing for 1600x1200, 1024x768,
        /// 800x600 and 640x480.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup_bind_resolution_mode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ResolutionX1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_description;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Notes;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ShowMessage;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_inside_camera_enabled;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_InsideCamera;
        private DevExpress.XtraEditors.RadioGroup radioGroup_resolution_mode_x2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ResolutionX2;
    }
}
