/*
 * Runs a flyout where the user picks new X1 and D4 devices for one vehicle, with one grid tab per
 * device kind. The constructor wires every control to a single AssignationModel. Search text, the
 * show-assigned box and the Search buttons ask the model to re-query, and the model's refresh
 * events swap each grid's DataSource for the view it returns. LoadData sets the loadingData flag
 * while the model loads, so searches and check-box edits raised during loading do nothing. Assign
 * checks the previous-device status for both kinds, then asks the model for its result and goes
 * back.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using quaviVia.DevExpressEx;
using quaviVia.Settings;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

using telbeZo.Common;
using telbeZo.Models.Fleet.Vehicles.Assignation;

#endregion

namespace telbeZo.Modules.Fleet.Assignation
{
    public partial class UCVehicleDevices : UCStandardFlyout
    {
        /// <summary>
        /// Holds the vehicle table, runs the device searches and raises the assignation result,
        /// which OnAssignationResult forwards to callers.
        /// </summary>
        private AssignationModel model;
        /// <summary>
        /// True only while LoadData runs; the search methods and check-box handlers return early
        /// while it is set.
        /// </summary>
        private bool loadingData;

        public UCVehicleDevices()
        {   
            InitializeComponent();
            Caption = "Assign Devices";
            // Shrinks the control by the bottom panel's height; with the designer sizes of 600 and
            // 50 this gives 550.
            Height -= panelBottom.Height;

            CommonBinding.Bind(this, bindingSource_Vehicle);

            model = new AssignationModel();

            model.OnRefreshListX1 += (sender, e) =>
            {
                // Each refresh replaces the grid source with the model's view, so the grid shows
                // the latest search result instead of the designer dataset table.
                bindingSource_X1.DataSource = e.View;
            };

            model.OnRefreshListD4 += (sender, e) =>
            {
                bindingSource_D4.DataSource = e.View;
            };

            bindingSource_X1.Parent = this;
            bindingSource_D4.Parent = this;
            bindingSource_Vehicle.Parent = this;
            // LoadData later reads the first row of this table to decide which status editors to
            // show.
            bindingSource_Vehicle.DataSource = model.VehicleSource;

            textEdit_SearchSerial_X1.PreviewKeyDown += (sender, e) =>
            {
                // Enter starts the same search as the Search button.
                if (e.KeyCode == Keys.Return)
                {
                    SearchDevicesX1();
                }
            };

            textEdit_SearchSerial_X1.KeyPress += (sender, e) =>
            {
                // Typed lower-case letters become upper case, so the search text reaches the model
                // in upper case.
                if (char.IsLower(e.KeyChar))
                {
                    e.KeyChar = char.ToUpper(e.KeyChar);
                }
            };

            // Toggling the box re-runs the search at once, with the current search text.
            checkEdit_ShowAssigned_X1.CheckedChanged += (sender, e) =>
            {
                SearchDevicesX1();
            };
            
            btnSearch_X1.Click += (sender, e) =>
            {
                SearchDevicesX1();
            };

            gridView_X1.ShowingEditor += (sender, e) =>
            {
                ShowingEditor(sender as GridView, e);
            };

            gridView_X1.RowStyle += (sender, e) =>
            {
                SetRowStyle(sender as GridView, e);
            };

            repositoryItemCheckEdit_X1.EditValueChanged += (sender, e) =>
            {
                if (loadingData) { return; }

                // Writes the check state straight into the focused row's selection cell, so the
                // data row changes at once rather than when the editor closes.
                gridView_X1.SetRowCellValue(gridView_X1.FocusedRowHandle, col_selection, (sender as CheckEdit).Checked);
            };

            textEdit_SearchSerial_D4.PreviewKeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    SearchDevicesD4();
                }
            };

            textEdit_SearchSerial_D4.KeyPress += (sender, e) =>
            {
                if (char.IsLower(e.KeyChar))
                {
                    e.KeyChar = char.ToUpper(e.KeyChar);
                }
            };

            checkEdit_ShowAssigned_D4.CheckedChanged += (sender, e) =>
            {
                SearchDevicesD4();
            };
            
            btnSearch_D4.Click += (sender, e) =>
            {
                SearchDevicesD4();
            };

            gridView_D4.ShowingEditor += (sender, e) =>
            {
                ShowingEditor(sender as GridView, e);
            };

            gridView_D4.RowStyle += (sender, e) =>
            {
                SetRowStyle(sender as GridView, e);
            };

            repositoryItemCheckEdit_D4.EditValueChanged += (sender, e) =>
            {
                if (loadingData) { return; }

                gridView_D4.SetRowCellValue(gridView_D4.FocusedRowHandle, col_selection_d4, (sender as CheckEdit).Checked);
            };

            btnAssign.Click += (sender, e) =>
            {
                // If validation fails, the flyout stays open and the model is not asked for a
                // result.
                if (ValidateControl())
                {
                    model.GetResult();
                    GoBack();
                }
            };
        }

        /// <summary>
        /// Subscribers attach directly to the model's event, so they receive whatever GetResult
        /// raises.
        /// </summary>
        internal event EventHandler<VehicleAssignationResult> OnAssignationResult
        {
            add { model.OnAssignationResult += value; }
            remove { model.OnAssignationResult -= value; }
        }

        internal LoadParams loadParams
        {
            set
            {
                model.loadParams = value;
                // Any default selection other than X1 opens the D4 tab.
                if (value.defaultSelection == DeviceType.X1)
                {
                    xtraTabControl.SelectedTabPage = xtraTabPage_Devices_X1;
                }
                else
                {
                    xtraTabControl.SelectedTabPage = xtraTabPage_Devices_D4;
                }
            }
        }

        protected override void LoadData()
        {
            loadingData = true;

            InitEditors();

            model.LoadData(null);
            if (model.VehicleSource.Rows.Count > 0)
            {
                DataRow row = model.VehicleSource.Rows[0];
                // The status lookup and its "(without vehicle)" label appear only when the vehicle
                // has a current device. For example, x1_current_id 0 hides both X1 items, while 17
                // shows them. D4 follows the same rule with d4_current_id.
                layoutControlItem_previous_status_x1.Visibility = row.GetValue<int>("x1_current_id").Value == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem_previous_status_x1.Visibility = row.GetValue<int>("x1_current_id").Value == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_previous_status_d4.Visibility = row.GetValue<int>("d4_current_id").Value == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem_previous_status_d4.Visibility = row.GetValue<int>("d4_current_id").Value == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            loadingData = false;
        }

        private void InitEditors()
        {
            // Both status lookups are filled in one call with the same setting.
            CommonEditors.Set_Device_Assignation_Status(new LookUpEdit[]
            { 
                lookUpEdit_bind_x1_current_status,
                lookUpEdit_bind_d4_current_status
            }, false);
        }

        private void SearchDevicesX1()
        {
            if (loadingData) { return; }

            // Surrounding spaces are trimmed, so "  AB12 " is searched as "AB12".
            string searchSerial = textEdit_SearchSerial_X1.Text.Trim();
            bool showAssigned = checkEdit_ShowAssigned_X1.Checked;

            model.SearchDevicesX1(searchSerial, showAssigned);
        }

        private void SearchDevicesD4()
        {
            if (loadingData) { return; }

            string searchSerial = textEdit_SearchSerial_D4.Text.Trim();
            bool showAssigned = checkEdit_ShowAssigned_D4.Checked;

            model.SearchDevicesD4(searchSerial, showAssigned);
        }

        private void ShowingEditor(GridView view, System.ComponentModel.CancelEventArgs e)
        {
            // Uses the focused row, because the editor opens in the focused cell.
            DataRow row = view.GetDataRow(view.FocusedRowHandle);
            if (row != null)
            {
                // Rows whose selection_possible flag is false cannot be edited, so their selection
                // check box cannot change. If no data row is found, editing is allowed.
                if (!row.GetValue<bool>("selection_possible").Value)
                {
                    e.Cancel = true;
                }
            }
        }

        private void SetRowStyle(GridView view, RowStyleEventArgs e)
        {
            DataRow row = view.GetDataRow(e.RowHandle);
            if (row != null)
            {
                if (!row.GetValue<bool>("selection_possible").Value)
                {
                    // The same flag that blocks editing also grays the row text, so the blocked
                    // rows stand out.
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
        }

        private bool ValidateControl()
        {
            // X1 is checked first. If both kinds fail, only the X1 tab and message are shown, and
            // the D4 problem appears on the next Assign.
            if (!model.ValidateDeviceStatusX1())
            {
                xtraTabControl.SelectedTabPage = xtraTabPage_Devices_X1;
                MessageBox.Show("Please select the status for the previous device !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lookUpEdit_bind_x1_current_status.Focus();
                return false;
            }

            if (!model.ValidateDeviceStatusD4())
            {
                xtraTabControl.SelectedTabPage = xtraTabPage_Devices_D4;
                MessageBox.Show("Please select the status for the previous device !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lookUpEdit_bind_d4_current_status.Focus();
                return false;
            }

            return true;
        }
    }
}
