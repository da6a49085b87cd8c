/*
 * Shows devices and their settings in a banded grid, filtered by device-type check boxes and an
 * assigned/unassigned/all radio group. Search reads the filters and calls the model's
 * SearchDevices, and the model's OnRefreshDevicesList event hands back a DataView, which is bound
 * to the grid. Rows whose vehicle_id is 0 are grayed out and cannot be edited unless
 * MainSettings.ActivateSettingsDevicesUnassigned is set. ModelAdded must run before a search,
 * because it sets the model.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using telbeZo.Common;
using telbeZo.Models.Settings.Devices;
using System;
using System.ComponentModel;
using System.Data;
using quaviVia.Settings;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;

namespace telbeZo.Modules.Settings.Devices.Config {
    public partial class UCDevicesConfigList : UCInternal {

        /// <summary>
        /// Null until ModelAdded assigns it.
        /// </summary>
        private SettingsModel model;

        public UCDevicesConfigList() {
            this.InitializeComponent();
            this.bindingSource.Parent = this;
            // These MainSettings values are read only here, in the constructor, so later changes
            // do not relabel or show or hide the columns.
            this.col_computed_settings_wire_panic.Caption = MainSettings.EventTypeWire + " Event";
            this.col_computed_settings_telematics.Caption = MainSettings.EventTypeTelematics + " Event";
            this.col_computed_settings_wire_panic.Visible = MainSettings.EnableWirePanicEvents;
            this.col_computed_settings_power_off.Visible = MainSettings.EnablePowerOffEvents;
            this.checkEdit_X1.Text = "X1";
            this.checkEdit_X1_P.Text = "X1-P";
            this.checkEdit_X2.Text = "X2";
            // Overrides the designer caption "X3".
            this.checkEdit_X3.Text = "AI";

            //events
            this.btnSearch.Click += this.DoSearch;

            //gridview
            this.gridView.ShowingEditor += this.ShowingEditor;
            this.gridView.RowStyle += SetRowStyle;

            // Starts with all four device types and the "All" assignment option selected.
            this.ResetSearchSettings();
        }

        public void ResetSearchSettings() {
            this.checkEdit_X1.Checked = true;
            this.checkEdit_X1_P.Checked = true;
            this.checkEdit_X2.Checked = true;
            this.checkEdit_X3.Checked = true;
            this.checkEdit_Assigned.Checked = false;
            this.checkEdit_Unassigned.Checked = false;
            this.checkEdit_All.Checked = true;
        }

        /// <summary>
        /// The cast uses "as", so a base model that is not a SettingsModel leaves model null, and
        /// the subscription below then throws.
        /// </summary>
        protected override void ModelAdded() {
            this.model = this.baseModel as SettingsModel;
            this.model.OnRefreshDevicesList += this.RefreshList;
        }

        protected override void OnDisposing() {
            if (this.model != null) {
                this.model.OnRefreshDevicesList -= this.RefreshList;
            }

            this.gridView.ShowingEditor -= this.ShowingEditor;
            this.gridView.RowStyle -= SetRowStyle;

            base.OnDisposing();
        }

        /// <summary>
        /// Replaces the designer's dataset binding with the view supplied by the model.
        /// </summary>
        private void RefreshList(DataView DevicesView) {
            this.bindingSource.DataSource = DevicesView;
        }

        private void DoSearch(object sender, EventArgs e) {
            WaitManager.ShowForm();

            // Maps the radio group to 0 = all, 1 = assigned, 2 = unassigned. The three radios
            // share RadioGroupIndex 0, so only one is checked; for example, Unassigned checked
            // gives 2.
            int assignation = 0;

            if (this.checkEdit_Assigned.Checked) {
                assignation = 1;
            } else if (this.checkEdit_Unassigned.Checked) {
                assignation = 2;
            }

            this.model.SearchDevices(this.checkEdit_X1.Checked, this.checkEdit_X1_P.Checked, this.checkEdit_X2.Checked, this.checkEdit_X3.Checked, assignation, true);

            WaitManager.CloseForm();
        }

        private void ShowingEditor(object sender, CancelEventArgs e) {
            GridView view = sender as GridView;

            if (view == null) {
                return;
            }

            var row = view.GetDataRow(view.FocusedRowHandle);
            if (row != null) {
                // Uses the same test as SetRowStyle, so grayed rows are exactly the rows that
                // cannot be edited; change both together.
                if (row.GetValue<int>("vehicle_id").Value == 0 && MainSettings.ActivateSettingsDevicesUnassigned == false)
                {
                    e.Cancel = true;
                }
            }
        }

        private void SetRowStyle(object sender, RowStyleEventArgs e) {
            GridView view = sender as GridView;
            if (view == null)
            {
                return;
            }

            var row = view.GetDataRow(e.RowHandle);
            if (row != null)
            {
                if (row.GetValue<int>("vehicle_id").Value == 0 && MainSettings.ActivateSettingsDevicesUnassigned == false)
                {
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
        }

    }
}
