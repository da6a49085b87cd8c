using System;
using System.Collections.Generic;
using telbeZo.Common;
using telbeZo.Models.Fleet.Devices.Edit;
using telbeZo.Modules.Settings.Devices.Base;

namespace telbeZo.Modules.Fleet.Devices.Edit
{
    /// <summary>
    /// Editor of an X device (FleetDeviceX1Edit): its events settings, one tab at a time, on the
    /// device's own settings line (DeviceEditModel.settingsModel). Its caller, the X devices
    /// dashboard, reloads its list when DeviceSaved is raised with the device's id.
    /// </summary>
    public class UCMainX1Edit : UCStandard
    {
        internal delegate void OnDeviceSaved(int? deviceID);
        internal event OnDeviceSaved DeviceSaved;

        DeviceEditModel model;

        private System.ComponentModel.IContainer components;

        public UCMainX1Edit()
            : base(CreateModel<DeviceEditModel>)
        {
            InitializeComponent();

            Caption = "Edit device";
            model = GetModel<DeviceEditModel>();

            uConfig.OnRequestLoadData += LoadData;
            uConfig.OnSelectedTabChanged += ChangeSaveButtonName;
        }

        protected override void LoadData()
        {
            LoadData(null, EventArgs.Empty);
        }

        /// <summary>
        /// The settings tabs get the model only after the first load, which gives the settings
        /// model its per-device parameter (the Device_Edit line).
        /// </summary>
        private void LoadData(object sender, EventArgs e)
        {
            Caption = "Edit device " + model.loadParams.serialNumber;

            uConfig.loadingData = true;
            model.LoadData(null);
            uConfig.BaseModel = model.settingsModel;
            uConfig.LoadData();
            uConfig.loadingData = false;

            CheckPermissions();
        }

        protected override void OnDisposing()
        {
            uConfig.OnRequestLoadData -= LoadData;
            uConfig.OnSelectedTabChanged -= ChangeSaveButtonName;
            base.OnDisposing();
        }

        private void CheckPermissions()
        {
            var permission = model.PermsDeviceEdit();
            if (permission == UserPermisionType.FullPermission || permission == UserPermisionType.ReadWrite)
            {
                panelBottom.EnableButton("BtnSave");
                panelBottom.EnableButton("BtnSaveReturn");
                panelBottom.EnableButton("BtnRestore");
            }
            else
            {
                panelBottom.DisableButton("BtnSave", DisableScope.Permission);
                panelBottom.DisableButton("BtnSaveReturn", DisableScope.Permission);
                panelBottom.DisableButton("BtnRestore", DisableScope.Permission);
            }
        }

        private void SaveDevice(bool restore, bool goBack)
        {
            if (!uConfig.SaveSettings(restore, goBack))
                return;

            if (DeviceSaved != null)
                DeviceSaved(model.loadParams.deviceID);

            if (goBack)
                GoBack();
        }

        private string GetSaveButtonName()
        {
            var text = uConfig.SelectedText;
            return text != string.Empty ? "Save (" + text + ")" : "Save";
        }

        private void ChangeSaveButtonName()
        {
            panelBottom.ChangeText("BtnSave", GetSaveButtonName());
        }

        #region BottomPanel
        protected override void InitializeBottomPanel()
        {
            var includedButtons = new List<ButtonInfo>();
            includedButtons.Add(new ButtonInfo() { Text = GetSaveButtonName(), Name = "BtnSave", MouseEventHandler = (s, e) => SaveDevice(false, false) });
            includedButtons.Add(new ButtonInfo() { Text = "Save and Return", Name = "BtnSaveReturn", MouseEventHandler = (s, e) => SaveDevice(false, true) });
            includedButtons.Add(new ButtonInfo() { Text = "Restore Default Settings", Name = "BtnRestore", MouseEventHandler = (s, e) => SaveDevice(true, false) });
            this.panelBottom.InitializePanel(includedButtons, 185);
        }
        #endregion BottomPanel

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer area
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.uConfig = new UCConfigAll();
            this.layoutControlItem_Config = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Config)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 598);
            this.panelBottom.Size = new System.Drawing.Size(1121, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1121, 35);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.uConfig);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1121, 563);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Config});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1121, 563);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // uConfig
            // 
            this.uConfig.Location = new System.Drawing.Point(7, 7);
            this.uConfig.Name = "uConfig";
            this.uConfig.Size = new System.Drawing.Size(1107, 549);
            this.uConfig.TabIndex = 4;
            // 
            // layoutControlItem_Config
            // 
            this.layoutControlItem_Config.Control = this.uConfig;
            this.layoutControlItem_Config.CustomizationFormText = "layoutControlItem_Config";
            this.layoutControlItem_Config.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Config.Name = "layoutControlItem_Config";
            this.layoutControlItem_Config.Size = new System.Drawing.Size(1111, 553);
            this.layoutControlItem_Config.Text = "layoutControlItem_Config";
            this.layoutControlItem_Config.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Config.TextToControlDistance = 0;
            this.layoutControlItem_Config.TextVisible = false;
            // 
            // UCMainX1Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainX1Edit";
            this.Size = new System.Drawing.Size(1121, 648);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Config)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer area

        DevExpress.XtraLayout.LayoutControl layoutControlMain;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private UCConfigAll uConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Config;
    }
}
