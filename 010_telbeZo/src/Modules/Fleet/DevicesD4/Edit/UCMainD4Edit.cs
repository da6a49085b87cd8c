/*
 * A screen for editing a device's vehicle binding and notes, with its editors bound to the model's
 * DeviceEditSource through bindingSource. The base class creates the DeviceEditModel. LoadData
 * fills the vehicle lookup on first use, reloads the model, applies the save-button permissions
 * and hides the unsaved-change banner. The "..." button opens an assignation dialog; its result
 * goes into the model and reveals the banner. The two bottom-panel buttons call SaveDevice, which
 * raises DeviceSaved and then reloads or returns, depending on the button and on the update status
 * the model reports.
 */
using DevExpress.XtraEditors;
using telbeZo.Common;
using telbeZo.Models.Fleet.Devices.Assignation;
using telbeZo.Models.Fleet.DevicesD4.Edit;
using telbeZo.Modules.Fleet.Assignation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace telbeZo.Modules.Fleet.DevicesD4.Edit
{
    public class UCMainD4Edit : UCStandard
    {
        /// <summary>
        /// Handler signature for DeviceSaved; it receives the deviceID from the model's load
        /// parameters after a save the model reports as successful.
        /// </summary>
        internal delegate void OnDeviceSaved(int? deviceID);
        OnDeviceSaved deviceSaved;

        DeviceEditModel model;
        /// <summary>
        /// Becomes true after the first LoadData, so the vehicle lookup is filled once per control
        /// instance, not on every reload.
        /// </summary>
        bool commonDataLoaded;

        private System.ComponentModel.IContainer components;

        #region Public events
        /// <summary>
        /// Each accessor reads the current delegate, builds the combined or reduced delegate, and
        /// stores it only if the field still holds what was read. If another thread changed the
        /// field in between, CompareExchange returns the newer value and the loop retries with it.
        /// </summary>
        internal event OnDeviceSaved DeviceSaved
        {
            add
            {
                OnDeviceSaved handler = deviceSaved;
                OnDeviceSaved newhandler;
                do
                {
                    newhandler = handler;
                    OnDeviceSaved tmp = (OnDeviceSaved)
                        Delegate.Combine(newhandler, value);
                    handler = Interlocked.CompareExchange(ref deviceSaved, tmp, newhandler);

                } while (handler != newhandler);
            }
            remove
            {
                OnDeviceSaved handler = deviceSaved;
                OnDeviceSaved newhandler;
                do
                {
                    newhandler = handler;
                    OnDeviceSaved tmp = (OnDeviceSaved)
                        Delegate.Remove(newhandler, value);
                    handler = Interlocked.CompareExchange(ref deviceSaved, tmp, newhandler);

                } while (handler != newhandler);
            }
        }
        #endregion Public events

        /// <summary>
        /// The designer points bindingSource at the typed dataSet. Here its DataSource is replaced
        /// with the model's DeviceEditSource, so the editors show the model's data.
        /// </summary>
        public UCMainD4Edit()
            : base(CreateModel<DeviceEditModel>)
        {
            InitializeComponent();

            Caption = "Edit device";

            CommonBinding.Bind(this, bindingSource);
  
            model = GetModel<DeviceEditModel>();

            bindingSource.Parent = this;
            bindingSource.DataSource = model.DeviceEditSource;

            btnAssignVehicle.Click += AssignVehicle;
        }

        protected override void LoadData()
        {
            Caption = "Edit device " + model.loadParams.serialNumber;

            // The flag is passed before it is set, so on the first call InitEditors still sees
            // false and fills the lookup.
            InitEditors(commonDataLoaded);
            if (!commonDataLoaded) commonDataLoaded = true;

            model.LoadData(null);
            CheckPermissions();
            // The banner is hidden after the reload because the reloaded data carries no pending
            // assignation change.
            HideMessage();
        }

        private void InitEditors(bool commonDataLoaded)
        {
            if (!commonDataLoaded)
            {
                CommonEditors.Set_Vehicles(SoftwareModules.FleetManager, new LookUpEdit[] { lookUpEdit_bind_vehicle_id }, true);
            }
        }

        /// <summary>
        /// FullPermission and ReadWrite both enable the two save buttons. Any other permission
        /// value disables them with the Permission scope.
        /// </summary>
        private void CheckPermissions()
        {
            var permission = model.PermsDeviceEdit();

            if (permission == UserPermisionType.FullPermission)
            {
                panelBottom.EnableButton("BtnSave");
                panelBottom.EnableButton("BtnSaveReturn");
            }
            else if (permission == UserPermisionType.ReadWrite)
            {
                panelBottom.EnableButton("BtnSave");
                panelBottom.EnableButton("BtnSaveReturn");
            }
            else
            {
                panelBottom.DisableButton("BtnSave", DisableScope.Permission);
                panelBottom.DisableButton("BtnSaveReturn", DisableScope.Permission);
            }
        }

        private void ShowMessage()
        {
            layoutControlItem_ShowMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void HideMessage()
        {
            layoutControlItem_ShowMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// If the model reports failure, the method only closes the wait form. On success,
        /// DeviceSaved fires before the status is checked. A non-default status shows the conflict
        /// warning, then reloads when the status is Modified and goes back otherwise. With the
        /// default status the method reloads only when staying, then shows the saved message.
        /// </summary>
        private void SaveDevice(bool goBack)
        {
            WaitManager.ShowForm();

            UpdateStatus status;
            var res = model.SaveDevice(out status);
            if (res)
            {
                if (deviceSaved != null)
                    deviceSaved(model.loadParams.deviceID);

                if (status != default(UpdateStatus))
                {
                    WaitManager.CloseForm();
                    var message = CommonStrings.GetOptimisticUpdateMessage("device", (status == UpdateStatus.Modified));
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    if (status == UpdateStatus.Modified)
                        LoadData();
                    else
                        GoBack();
                }
                else
                {
                    if (!goBack)
                        LoadData();

                    WaitManager.CloseForm();
                    WaitManager.ShowForm("The device has been saved !");

                    if (goBack)
                    {
                        // The one-second pause blocks the UI thread so the saved message stays
                        // visible before navigating away.
                        Thread.Sleep(1000);
                        GoBack();
                    }
                }
            }
            else
            {
                WaitManager.CloseForm();
            }
        }

        /// <summary>
        /// The dialog is keyed by this device's ID and the D4 type. Its result only changes the
        /// model in memory, and the banner asks the user to save.
        /// </summary>
        private void AssignVehicle(object sender, EventArgs e)
        {
            var assignationform = new UCDeviceVehicles();
            assignationform.loadParams = new Models.Fleet.Devices.Assignation.LoadParams(model.loadParams.deviceID, DeviceType.D4);
            assignationform.OnAssignationResult += (s, result) =>
            {
                model.ChangeDeviceAssignation(result);
                ShowMessage();
            };
            assignationform.OnTransitionCompleted();
            assignationform.ShowDialog();
        }

        #region BottomPanel
        /// <summary>
        /// The button names here must match the strings that CheckPermissions enables and disables.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            var includedButtons = new System.Collections.Generic.List<ButtonInfo>();
            includedButtons.Add(new ButtonInfo() { Text = "Save Device", Name = "BtnSave", MouseEventHandler = (s, e) => SaveDevice(false) });
            includedButtons.Add(new ButtonInfo() { Text = "Save Device and Return", Name = "BtnSaveReturn", MouseEventHandler = (s, e) => SaveDevice(true) });

            this.panelBottom.InitializePanel(includedButtons);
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
        /// <summary>
        /// The vehicle lookup is read-only, so the vehicle can only change through the "..."
        /// assignation button. The message item starts with Never visibility, so it stays hidden
        /// until ShowMessage runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dataSet = new telbeZo.DataSets.FleetDevicesD4();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.groupControl_GeneralInfo = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_GeneralInfo = new DevExpress.XtraLayout.LayoutControl();
            this.btnAssignVehicle = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit_bind_description = new DevExpress.XtraEditors.MemoEdit();
            this.lookUpEdit_bind_vehicle_id = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup_GeneralInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGroupGeneralInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem_ShowMessage = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GeneralInfo)).BeginInit();
            this.groupControl_GeneralInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GeneralInfo)).BeginInit();
            this.layoutControl_GeneralInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_vehicle_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GeneralInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupGeneralInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Size = new System.Drawing.Size(956, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(956, 35);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.labelControl2);
            this.layoutControlMain.Controls.Add(this.groupControl_GeneralInfo);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(956, 447);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGroupGeneralInfo,
            this.layoutControlItem_ShowMessage});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(956, 447);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "FleetDevicesD4";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "Device_Edit";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // groupControl_GeneralInfo
            // 
            this.groupControl_GeneralInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl_GeneralInfo.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GeneralInfo.Controls.Add(this.layoutControl_GeneralInfo);
            this.groupControl_GeneralInfo.Location = new System.Drawing.Point(7, 24);
            this.groupControl_GeneralInfo.Name = "groupControl_GeneralInfo";
            this.groupControl_GeneralInfo.Size = new System.Drawing.Size(396, 196);
            this.groupControl_GeneralInfo.TabIndex = 5;
            this.groupControl_GeneralInfo.Text = "General information";
            // 
            // layoutControl_GeneralInfo
            // 
            this.layoutControl_GeneralInfo.Controls.Add(this.btnAssignVehicle);
            this.layoutControl_GeneralInfo.Controls.Add(this.memoEdit_bind_description);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind_vehicle_id);
            this.layoutControl_GeneralInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_GeneralInfo.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_GeneralInfo.Name = "layoutControl_GeneralInfo";
            this.layoutControl_GeneralInfo.Root = this.layoutControlGroup_GeneralInfo;
            this.layoutControl_GeneralInfo.Size = new System.Drawing.Size(392, 173);
            this.layoutControl_GeneralInfo.TabIndex = 0;
            this.layoutControl_GeneralInfo.Text = "layoutControl1";
            // 
            // btnAssignVehicle
            // 
            this.btnAssignVehicle.Location = new System.Drawing.Point(349, 7);
            this.btnAssignVehicle.Name = "btnAssignVehicle";
            this.btnAssignVehicle.Size = new System.Drawing.Size(36, 22);
            this.btnAssignVehicle.StyleController = this.layoutControl_GeneralInfo;
            this.btnAssignVehicle.TabIndex = 9;
            this.btnAssignVehicle.Text = "...";
            // 
            // memoEdit_bind_description
            // 
            this.memoEdit_bind_description.Location = new System.Drawing.Point(43, 33);
            this.memoEdit_bind_description.Name = "memoEdit_bind_description";
            this.memoEdit_bind_description.Size = new System.Drawing.Size(342, 133);
            this.memoEdit_bind_description.StyleController = this.layoutControl_GeneralInfo;
            this.memoEdit_bind_description.TabIndex = 7;
            this.memoEdit_bind_description.UseOptimizedRendering = true;
            // 
            // lookUpEdit_bind_vehicle_id
            // 
            this.lookUpEdit_bind_vehicle_id.Location = new System.Drawing.Point(43, 7);
            this.lookUpEdit_bind_vehicle_id.Name = "lookUpEdit_bind_vehicle_id";
            this.lookUpEdit_bind_vehicle_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.lookUpEdit_bind_vehicle_id.Properties.NullText = "";
            this.lookUpEdit_bind_vehicle_id.Properties.ReadOnly = true;
            this.lookUpEdit_bind_vehicle_id.Size = new System.Drawing.Size(302, 20);
            this.lookUpEdit_bind_vehicle_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind_vehicle_id.TabIndex = 5;
            // 
            // layoutControlGroup_GeneralInfo
            // 
            this.layoutControlGroup_GeneralInfo.CustomizationFormText = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_GeneralInfo.GroupBordersVisible = false;
            this.layoutControlGroup_GeneralInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup_GeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_GeneralInfo.Name = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_GeneralInfo.Size = new System.Drawing.Size(392, 173);
            this.layoutControlGroup_GeneralInfo.Text = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lookUpEdit_bind_vehicle_id;
            this.layoutControlItem2.CustomizationFormText = "Vehicle";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(342, 26);
            this.layoutControlItem2.Text = "Vehicle";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(33, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.memoEdit_bind_description;
            this.layoutControlItem3.CustomizationFormText = "Notes";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(382, 137);
            this.layoutControlItem3.Text = "Notes";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(33, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnAssignVehicle;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(342, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(40, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItemGroupGeneralInfo
            // 
            this.layoutControlItemGroupGeneralInfo.Control = this.groupControl_GeneralInfo;
            this.layoutControlItemGroupGeneralInfo.CustomizationFormText = "layoutControlItemGroupGeneralInfo";
            this.layoutControlItemGroupGeneralInfo.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemGroupGeneralInfo.MaxSize = new System.Drawing.Size(400, 200);
            this.layoutControlItemGroupGeneralInfo.MinSize = new System.Drawing.Size(400, 200);
            this.layoutControlItemGroupGeneralInfo.Name = "layoutControlItemGroupGeneralInfo";
            this.layoutControlItemGroupGeneralInfo.Size = new System.Drawing.Size(946, 420);
            this.layoutControlItemGroupGeneralInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGroupGeneralInfo.Text = "layoutControlItemGroupGeneralInfo";
            this.layoutControlItemGroupGeneralInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroupGeneralInfo.TextToControlDistance = 0;
            this.layoutControlItemGroupGeneralInfo.TextVisible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(7, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(361, 13);
            this.labelControl2.StyleController = this.layoutControlMain;
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "Plase click on \'Save Device\' button in order to save the changes.";
            // 
            // layoutControlItem_ShowMessage
            // 
            this.layoutControlItem_ShowMessage.Control = this.labelControl2;
            this.layoutControlItem_ShowMessage.CustomizationFormText = "layoutControlItem_ShowMessage";
            this.layoutControlItem_ShowMessage.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_ShowMessage.Name = "layoutControlItem_ShowMessage";
            this.layoutControlItem_ShowMessage.Size = new System.Drawing.Size(946, 17);
            this.layoutControlItem_ShowMessage.Text = "layoutControlItem_ShowMessage";
            this.layoutControlItem_ShowMessage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ShowMessage.TextToControlDistance = 0;
            this.layoutControlItem_ShowMessage.TextVisible = false;
            this.layoutControlItem_ShowMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // UCMainD4Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainD4Edit";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GeneralInfo)).EndInit();
            this.groupControl_GeneralInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GeneralInfo)).EndInit();
            this.layoutControl_GeneralInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_vehicle_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GeneralInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupGeneralInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowMessage)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Designer area

        DevExpress.XtraLayout.LayoutControl layoutControlMain;

        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;

        private DataSets.FleetDevicesD4 dataSet;

        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;

        /// <summary>
        /// The red label shown or hidden through layoutControlItem_ShowMessage by ShowMessage and
        /// HideMessage.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl2;

        private DevExpress.XtraEditors.GroupControl groupControl_GeneralInfo;

        private DevExpress.XtraLayout.LayoutControl layoutControl_GeneralInfo;

        private SimpleButton btnAssignVehicle;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_description;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_vehicle_id;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_GeneralInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroupGeneralInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ShowMessage;
    }
}
