using DevExpress.XtraEditors;
using telbeZo.Common;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using telbeZo.Models.Fleet.Vehicles.Edit;
using System.Threading;

namespace telbeZo.Modules.Fleet.Vehicles.Edit
{
    public partial class UCMainVehicleEdit : UCStandard
    {
        #region Methods
        private bool ValidateForm()
        {
            if (!Validation.ValidateTextEdit(textEdit_bind_vehicle_name, "Please enter the vehicle name !"))
                return false;

            if (!Validation.ValidateLookupEditWithKey(lookUpEdit_bind_location_id, "location_id", "Please select a location for this vehicle !"))
                return false;

            if (lookUpEdit_bind_location_id.Text == "")
            {
                MessageBox.Show("Please select a location for this vehicle !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lookUpEdit_bind_location_id.Focus();
                return false;
            }

            if (!MainSettings.IsVisibleOutsideGroup(SoftwareModules.FleetManager))
                if (!Validation.ValidateLookupEditWithKey(lookUpEdit_bind_department_id, "department_id", "Please select a department / group for this vehicle !"))
                    return false;

            if (!Validation.ValidateLookupEditWithKey(lookUpEdit_bind_weight_id, "weight_id", "Please select the weight for this vehicle !"))
                return false;

            if (Conversion.ToDecimal(lookUpEdit_bind_gforce_value.EditValue, 0) == 0)
            {
                MessageBox.Show("Please select the G-Force value for this vehicle !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lookUpEdit_bind_gforce_value.Focus();
                return false;
            }


            if (MainSettings.ActivateFleetMandatoryFields)
            {
                if (!Validation.ValidateTextEdit(textEdit_bind_vehicle_vin, "Please enter the vehicle identification number (VIN#) !"))
                    return false;

                if (Conversion.ToInteger(comboBoxEdit_bind_vehicle_year.EditValue, 0) == 0)
                {
                    MessageBox.Show("Please select the year for this vehicle !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    comboBoxEdit_bind_vehicle_year.Focus();
                    return false;
                }

                if (!Validation.ValidateLookupEditWithKey(lookUpEdit_bind_fuel_type_id, "type_id", "Please select the fuel type for this vehicle !"))
                    return false;

                if (Conversion.ToInteger(comboBoxEdit_bind_cilinders.EditValue, 0) == 0)
                {
                    MessageBox.Show("Please select the number of cylinders for this vehicle !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    comboBoxEdit_bind_cilinders.Focus();
                    return false;
                }

                if (!Validation.ValidateTextEdit(textEdit_bind_engine_capacity, "Please enter the engine capacity for this vehicle !"))
                    return false;

                if (Conversion.ToInteger(textEdit_bind_engine_capacity.EditValue, 0) <= 0)
                {
                    MessageBox.Show("Please enter a valid engine capacity for this vehicle !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textEdit_bind_engine_capacity.Focus();
                    return false;
                }

                if (!Validation.ValidateLookupEditWithKey(lookUpEdit_bind_engine_measure_type_id, "type_id", "Please enter the engine capacity for this vehicle !"))
                    return false;
            }

            bool nameIsUnique, vinIsUnique;
            model.IsVehicleUnique(out nameIsUnique, out vinIsUnique);

            if (!nameIsUnique)
            {
                MessageBox.Show("The Vehicle name must be unique !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textEdit_bind_vehicle_name.Focus();
                return false;
            }

            if (!vinIsUnique)
            {
                MessageBox.Show("The VIN# field must be unique !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textEdit_bind_vehicle_vin.Focus();
                return false;
            }

            bool completeDriverList = true;
            int assignationType = Conversion.ToInteger(radioGroup_bind_vehicle_assignation_type.EditValue, (int)VehicleAssignationType.AnyDriver);

            if (assignationType == (int)VehicleAssignationType.SingleDriver || assignationType == (int)VehicleAssignationType.MoreDrivers)
            {
                foreach (DataRow dr in model.VehicleDriversSource.Rows)
                {
                    if (Conversion.ToInteger(dr["driver_id"], 0) == 0 || Conversion.ToDateTime(dr["assigned_date_start"]) == DateTime.MinValue ||
                        Conversion.ToDateTime(dr["assigned_date_end"]) == DateTime.MinValue)
                    {
                        completeDriverList = false;
                        break;
                    }
                }
            }

            if (!completeDriverList)
            {
                MessageBox.Show("Please complete all fields from the driver list !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (checkEdit_bind_events_locked.Checked)
            {
                if (!Validation.ValidateTextEdit(textEdit_bind_events_locked_code, "Please enter the lock events password !"))
                    return false;

                if (textEdit_events_locked_code_confirm.Text != textEdit_bind_events_locked_code.Text)
                {
                    MessageBox.Show("The lock events password and password confirm are not the same !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (checkEdit_bind_unused.Checked)
            {
                bool anyDeviceOlderGeneration      = Conversion.ToInteger(lookUpEdit_bind_device_id.EditValue, 0) != 0;
                bool anyDeviceNewGeneration        = Conversion.ToInteger(lookUpEdit_bind_device_id_d4.EditValue, 0) != 0;

                if (anyDeviceOlderGeneration || anyDeviceNewGeneration)
                {
                    string message = "The vehicle is out of service." + Environment.NewLine;
                    message += "Do you want to keep the assigned ";

                    if (anyDeviceOlderGeneration && anyDeviceNewGeneration)
                        message += "devices ?";
                    else
                        message += "device ?";

                    DialogResult dr = MessageBox.Show(message, "Info", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                    if (dr != DialogResult.OK)
                        return false;
                }
            }

            return true;
        }

        private void SaveVehicle(bool goBack)
        {
            if (!ValidateForm())
                return;

            WaitManager.ShowForm();

            if (model.SaveVehicle(out UpdateStatus optimisticLockStatus))
            {
                if (VehicleSaved != null)
                    VehicleSaved(model.loadParams.vehicleID);

                if (optimisticLockStatus != UpdateStatus.UpdateOk)
                {
                    WaitManager.CloseForm();

                    string optimisticMessage = CommonStrings.GetOptimisticUpdateMessage("vehicle", optimisticLockStatus == UpdateStatus.Modified);

                    MessageBox.Show(optimisticMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    if (optimisticLockStatus == UpdateStatus.Modified)
                        LoadData();
                    else
                        GoBack();

                    return;
                }

                if (!goBack)
                    LoadData();

                WaitManager.CloseForm();
                WaitManager.ShowForm("The vehicle has been saved !");

                if (goBack)
                {
                    Thread.Sleep(1000);
                    GoBack();
                }
            }
            else
                WaitManager.CloseForm();
        }

        private void DeleteVehicle()
        {
            string message = "Are you sure you want to delete this vehicle ?" + Environment.NewLine;
            message += "The associated device(s) will become unassigned.";

            DialogResult dr = MessageBox.Show(message, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.No)
                return;
            
            WaitManager.ShowForm();

            if (model.DeleteVehicle())
            {
                if (VehicleSaved != null)
                    VehicleSaved(null);

                WaitManager.CloseForm();
                WaitManager.ShowForm("The vehicle has been deleted !");
                Thread.Sleep(1000);
                GoBack();
            }
            else
                WaitManager.CloseForm();
        }

        private void CloneVehicle()
        {
            model.CloneVehicle();
            LoadData(true);
        }
        #endregion

        #region Bottom Panel
        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttonList = new List<ButtonInfo> 
            {
                new ButtonInfo
                {
                    Text = "Save Vehicle", Name = "BtnSave", 
                    MouseEventHandler = delegate{ SaveVehicle(false); }
                },

                new ButtonInfo
                {
                    Text = "Save Vehicle and Return", Name = "BtnSaveReturn",
                    MouseEventHandler = delegate{ SaveVehicle(true); }
                },

                new ButtonInfo
                {
                    Text = "Delete Vehicle", Name = "BtnDelete",
                    MouseEventHandler = delegate{ DeleteVehicle(); }
                },

                new ButtonInfo
                {
                    Text = "Clone Vehicle", Name = "BtnClone",
                    MouseEventHandler = delegate{ CloneVehicle(); }
                }
            };

            panelBottom.InitializePanel(buttonList);
        }
        #endregion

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
    }
}
