namespace telbeZo.Modules.Fleet.Vehicles.Edit
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout.Utils;
    using quaviVia.Settings;
    using telbeZo.Common;
    using telbeZo.Models.Fleet.Vehicles.Assignation;
    using telbeZo.Modules.Fleet.Assignation;
    using telbeZo.Modules.Insurers;
    using telbeZo.Modules.Nomenclator;

    /// <summary>
    /// The vehicle editor's editors and event handlers: look-ups, insurers and groups, devices,
    /// drivers, image, event lock and g-force threshold.
    /// </summary>
    public partial class UCMainVehicleEdit
    {
        /// <summary>
        /// The look-up lists are filled once; the devices list each time, as assignments change.
        /// </summary>
        private void InitEditors(bool commonDataLoaded)
        {
            if (!commonDataLoaded)
            {
                CommonEditors.Set_Locations(SoftwareModules.FleetManager, new LookUpEdit[] { lookUpEdit_bind_location_id }, false);
                CommonEditors.Set_Departments(SoftwareModules.FleetManager, new LookUpEdit[] { lookUpEdit_bind_department_id }, true);
                CommonEditors.Set_Weight_Gforce(new LookUpEdit[] { lookUpEdit_bind_weight_id });
                CommonEditors.Set_Gforce(new LookUpEdit[] { lookUpEdit_bind_gforce_value }, false);
                CommonEditors.Set_Driving_Side(new LookUpEdit[] { lookUpEdit_bind_driving_side }, false);
                CommonEditors.Set_Vehicles_Types(new LookUpEdit[] { lookUpEdit_bind_vehicle_type_id }, true);
                CommonEditors.Set_Odometers_Types(new LookUpEdit[] { lookUpEdit_bind_odometer_type_id });
                CommonEditors.Set_Fuel_Types(new LookUpEdit[] { lookUpEdit_bind_fuel_type_id });
                CommonEditors.Set_Engine_Measure_Types(new LookUpEdit[] { lookUpEdit_bind_engine_measure_type_id });
                CommonEditors.Set_Insurers(new LookUpEdit[] { lookUpEdit_bind_insurer_first_id, lookUpEdit_bind_insurer_second_id }, true);
                CommonEditors.Set_Insurers_Agents(new LookUpEdit[] { lookUpEdit_bind_insurer_first_agent_id }, true);
                CommonEditors.Set_Insurers_Agents(new LookUpEdit[] { lookUpEdit_bind_insurer_second_agent_id }, true);
                CommonEditors.Set_Drivers(SoftwareModules.FleetManager, new RepositoryItemLookUpEdit[] { repositoryItemLookUpEdit_Drivers }, true);
            }
            CommonEditors.Set_Devices(SoftwareModules.FleetManager, DeviceType.X1, new LookUpEdit[] { lookUpEdit_bind_device_id }, true);
            CommonEditors.Set_Devices(SoftwareModules.FleetManager, DeviceType.D4, new LookUpEdit[] { lookUpEdit_bind_device_id_d4 }, true);
        }

        /// <summary>
        /// Save and clone need read-write permission on the vehicle's location, delete full
        /// permission.
        /// </summary>
        private void CheckPermissions(int? locationID)
        {
            UserPermisionType permission = model.loadParams.vehicleID == null && locationID == null
                ? MainSettings.GetUserPermission(SoftwareModules.FleetManager)
                : model.PermsVehicleEdit(locationID);

            bool canWrite = permission == UserPermisionType.FullPermission || permission == UserPermisionType.ReadWrite;
            panelBottom.EnableDisableButton("BtnSave", canWrite, DisableScope.Permission);
            panelBottom.EnableDisableButton("BtnSaveReturn", canWrite, DisableScope.Permission);
            panelBottom.EnableDisableButton("BtnClone", canWrite && model.loadParams.vehicleID != null, DisableScope.Permission);
            panelBottom.EnableDisableButton("BtnDelete", permission == UserPermisionType.FullPermission && model.loadParams.vehicleID != null, DisableScope.Permission);
        }

        private void ShowMessage()
        {
            layoutControlItem_ShowMessage.Visibility = LayoutVisibility.Always;
        }

        private void HideMessage()
        {
            layoutControlItem_ShowMessage.Visibility = LayoutVisibility.Never;
        }

        private void LocationValueChanged(object sender, EventArgs e)
        {
            if (loadingData) return;
            CheckPermissions(Conversion.ToInteger(lookUpEdit_bind_location_id.EditValue, 0));
        }

        private void WeightValueChanged(object sender, EventArgs e)
        {
            if (loadingData) return;

            LookUpEdit weightRecord = (sender as LookUpEdit);
            decimal gforceValue = Conversion.ToDecimal(weightRecord.GetColumnValue("gforce_value"), 0);
            if (gforceValue != 0)
            {
                lookUpEdit_bind_gforce_value.EditValue = gforceValue;
            }

            model.WeightChanged(weightRecord.GetColumnValue("gforce_window_x"),
                weightRecord.GetColumnValue("gforce_window_y"),
                weightRecord.GetColumnValue("gforce_threshold_min_x"),
                weightRecord.GetColumnValue("gforce_threshold_max_x"),
                weightRecord.GetColumnValue("gforce_threshold_min_y"),
                weightRecord.GetColumnValue("gforce_threshold_max_y"));

            InitGforceThresholds();
        }

        private void InitGforceThresholds()
        {
            layoutControlItem_GforceThreshold.Text = "Threshold: " + model.gforceThreshold.Sensitivity;
            trackBarControl_Threshold.Value = model.gforceThreshold.Percent;
        }

        private void GforceThresholdChanging(object sender, ChangingEventArgs e)
        {
            TrackBarControl trackBarControl = (sender as TrackBarControl);
            int value = Convert.ToInt32(e.NewValue);
            e.Cancel = !(value % trackBarControl.Properties.SmallChange == 0);
        }

        private void GforceThresholdChanged(object sender, EventArgs e)
        {
            if (loadingData) return;

            TrackBarControl trackBarControl = (sender as TrackBarControl);
            model.ThresholdPercentChanged(trackBarControl.Value);
            InitGforceThresholds();
        }

        /// <summary>
        /// The g-force settings apply to an X device: they are editable only while one is assigned.
        /// </summary>
        private void EnableDisableGforceDevice()
        {
            groupControl_GforceX1.Enabled = Conversion.ToInteger(lookUpEdit_bind_device_id.EditValue, 0) != 0;
        }

        private void VehicleAssignationChanged(object sender, EventArgs e)
        {
            if (loadingData) return;
            model.ChangeVehicleDriverAssignation((VehicleAssignationType)Conversion.ToInteger(radioGroup_bind_vehicle_assignation_type.EditValue, (int)VehicleAssignationType.AnyDriver));
            CheckDriverButtonsState();
        }

        /// <summary>
        /// Drivers are listed only for an assignation to one or more drivers; a single driver has
        /// one row, so it cannot be added to or deleted.
        /// </summary>
        private void CheckDriverButtonsState()
        {
            var type = (VehicleAssignationType)Conversion.ToInteger(radioGroup_bind_vehicle_assignation_type.EditValue, (int)VehicleAssignationType.AnyDriver);
            gridControl_Drivers.Enabled = type != VehicleAssignationType.AnyDriver;
            btnAddDriver.Enabled = type == VehicleAssignationType.MoreDrivers;
            btnDeleteDriver.Enabled = type == VehicleAssignationType.MoreDrivers && model.VehicleDriversSource.Rows.Count > 0;
        }

        private void AddDriver(object sender, EventArgs e)
        {
            model.AddDriver();
            CheckDriverButtonsState();
        }

        private void DeleteDriver(object sender, EventArgs e)
        {
            DataRow dataRow = gridView_Drivers.GetFocusedDataRow();
            if (dataRow == null) return;
            model.DeleteDriver(dataRow);
            CheckDriverButtonsState();
        }

        private void InsurerValueChanged(object sender, EventArgs e)
        {
            if (loadingData) return;
            var lue = (sender as LookUpEdit);
            if (lue.Name == lookUpEdit_bind_insurer_first_id.Name)
            {
                lookUpEdit_bind_insurer_first_agent_id.EditValue = null;
            }
            else if (lue.Name == lookUpEdit_bind_insurer_second_id.Name)
            {
                lookUpEdit_bind_insurer_second_agent_id.EditValue = null;
            }
        }

        /// <summary>
        /// The agent list shows the agents of the insurer chosen on the same side.
        /// </summary>
        private void FilterAgent(object sender, EventArgs e)
        {
            var lue = (sender as LookUpEdit);
            if (lue == null) return;
            int insurerID = 0;
            if (lue.Name == lookUpEdit_bind_insurer_first_agent_id.Name)
            {
                insurerID = Conversion.ToInteger(lookUpEdit_bind_insurer_first_id.EditValue, 0);
            }
            else if (lue.Name == lookUpEdit_bind_insurer_second_agent_id.Name)
            {
                insurerID = Conversion.ToInteger(lookUpEdit_bind_insurer_second_id.EditValue, 0);
            }

            var view = (lue.Properties.DataSource as DataView);
            if (view != null)
            {
                view.RowFilter = "agent_id IS NULL or insurer_id = " + insurerID;
            }
        }

        private void OpenInsurers(object sender, EventArgs e)
        {
            UCInsurers ucInsurers = new UCInsurers();
            ucInsurers.OnRefreshParentSource += new MethodInvoker(() =>
            {
                CommonEditors.Set_Insurers(new[] { lookUpEdit_bind_insurer_first_id, lookUpEdit_bind_insurer_second_id }, true);
                CommonEditors.Set_Insurers_Agents(new[] { lookUpEdit_bind_insurer_first_agent_id }, true);
                CommonEditors.Set_Insurers_Agents(new[] { lookUpEdit_bind_insurer_second_agent_id }, true);
            });

            int insurerID = 0;
            SimpleButton sb = (sender as SimpleButton);
            if (sb.Name == btnInsurerAgentFirst.Name)
            {
                insurerID = Conversion.ToInteger(lookUpEdit_bind_insurer_first_id.EditValue, 0);
                ucInsurers.selection = Selection.Agent;
            }
            else if (sb.Name == btnInsurerAgentSecond.Name)
            {
                insurerID = Conversion.ToInteger(lookUpEdit_bind_insurer_second_id.EditValue, 0);
                ucInsurers.selection = Selection.Agent;
            }
            else
            {
                ucInsurers.selection = Selection.Insurer;
            }

            ucInsurers.insurerID = insurerID;
            ucInsurers.agentID = 0;
            ucInsurers.OnTransitionCompleted();
            ucInsurers.ShowDialog();
        }

        private void OpenNomenclator(object sender, EventArgs e)
        {
            UCNomenclator ucNomenclator = new UCNomenclator();
            ucNomenclator.OnRefreshParentSource += new UCNomenclator.OnRefreshParentSourceHandler((nomenclatorType) =>
            {
                if (nomenclatorType == NomenclatorType.Department)
                {
                    CommonEditors.Set_Departments(SoftwareModules.FleetManager, new[] { lookUpEdit_bind_department_id }, true);
                }
                else if (nomenclatorType == NomenclatorType.VehicleType)
                {
                    CommonEditors.Set_Vehicles_Types(new[] { lookUpEdit_bind_vehicle_type_id }, true);
                }
            });

            SimpleButton sb = (sender as SimpleButton);
            ucNomenclator.nomenclatorID = 0;
            ucNomenclator.nomenclatorType = sb.Name == btnGroup.Name ? NomenclatorType.Department : NomenclatorType.VehicleType;
            ucNomenclator.OnTransitionCompleted();
            ucNomenclator.ShowDialog();
        }

        /// <summary>
        /// Opens the device assignation on the X or D4 devices, by the button pressed; the result
        /// goes to the vehicle, saved with it.
        /// </summary>
        private void AssignDevices(object sender, EventArgs e)
        {
            UCVehicleDevices ucDevices = new UCVehicleDevices();
            DeviceType defaultSelection = (sender == btnAssignD4) ? DeviceType.D4 : DeviceType.X1;
            ucDevices.loadParams = new LoadParams(model.loadParams.vehicleID, defaultSelection);
            ucDevices.OnAssignationResult += (s, result) =>
            {
                model.ChangeVehicleDevicesAssignation(result);
                InitEditors(true);
                EnableDisableGforceDevice();
                ShowMessage();
            };
            ucDevices.OnTransitionCompleted();
            ucDevices.ShowDialog();
        }

        private void LoadImage(Image img)
        {
            Action action = () => { pbVehicle.Image = img; };
            this.SafeInvoke(action);
        }

        private void UploadImage(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                if (dialog.ShowDialog() != DialogResult.OK) return;
                model.ImageUpload(dialog.FileName);
                pbVehicle.Image = Image.FromFile(dialog.FileName);
                layoutControlItem_DeleteImage.Visibility = LayoutVisibility.Always;
                ShowMessage();
            }
        }

        private void DeleteImage(object sender, EventArgs e)
        {
            model.ImageDelete();
            pbVehicle.Image = null;
            layoutControlItem_DeleteImage.Visibility = LayoutVisibility.Never;
            ShowMessage();
        }

        /// <summary>
        /// Locked events can be unlocked, or their code changed, only by the user who locked them.
        /// </summary>
        private void CheckEventsLockState(int? vehicleID, bool eventsLocked, int lockedUserID)
        {
            bool editable = !eventsLocked || lockedUserID == MainSettings.UserID;
            checkEdit_bind_events_locked.Enabled = editable;
            textEdit_bind_events_locked_code.Enabled = editable;
            textEdit_events_locked_code_confirm.Enabled = editable;
            ShowHideEventCode(false);
        }

        /// <summary>
        /// Shows or masks the lock code; the button's Tag keeps what the next click does.
        /// </summary>
        private void ShowHideEventCode(bool show)
        {
            char passwordChar = show ? '\0' : '*';
            textEdit_bind_events_locked_code.Properties.PasswordChar = passwordChar;
            textEdit_events_locked_code_confirm.Properties.PasswordChar = passwordChar;
            btnShowEventCode.Text = show ? "Hide code" : "Show code";
            btnShowEventCode.Tag = !show;
        }
    }
}
