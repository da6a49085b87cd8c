using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using quaviVia.Controls;
using quaviVia.DevExpressEx;
using quaviVia.Settings;
using telbeZo.Models.WifiRequests;

namespace telbeZo.Modules.WifiRequests
{
    /// <summary>
    /// Chooses the vehicle and device a video is asked of: the vehicles with their device are
    /// listed with a selection box; Apply reports the choice through SelectionApplied.
    /// </summary>
    public class UCWifiRequestsDevicesVehicles : UCStandardFlyout
    {
        internal event EventHandler<DevicesVehiclesArgs> SelectionApplied;

        private WifiRequestsDevicesVehiclesModel model;
        private GridControlEx gridControl;
        private GridViewEx gridView;
        private BindingSourceExt bindingSource;

        public UCWifiRequestsDevicesVehicles()
        {
            Caption = "Select Vehicle";

            model = new WifiRequestsDevicesVehiclesModel();
            model.SelectionApplied += (s, e) =>
            {
                if (SelectionApplied != null) SelectionApplied(this, e);
            };

            bindingSource = new BindingSourceExt();
            bindingSource.Parent = this;
            gridControl = new GridControlEx();
            gridView = new GridViewEx(gridControl);
            gridControl.Dock = DockStyle.Fill;
            gridControl.DataSource = bindingSource;
            var colSelected = gridView.Columns.AddVisible("selected");
            colSelected.Caption = "Selection";
            colSelected.ColumnEdit = new RepositoryItemCheckEdit();
            string[] fields = { "vehicle_name", "serial_number" }, captions = { "Vehicle", "Device" };
            for (int i = 0; i < fields.Length; i++)
            {
                var column = gridView.Columns.AddVisible(fields[i]);
                column.Caption = captions[i];
                column.OptionsColumn.AllowEdit = false;
            }
            // Only the selection box is edited, and only on rows that may be selected.
            gridView.ShowingEditor += (s, e) =>
            {
                var line = gridView.GetDataRow(gridView.FocusedRowHandle);
                e.Cancel = line == null || !(line.GetValue<bool>("can_select") ?? false);
            };

            Controls.Add(gridControl);
            gridControl.BringToFront();
        }

        protected override void LoadData()
        {
            model.LoadData();
            bindingSource.DataSource = model.DevicesVehiclesSource;
        }

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo()
            {
                Text = "Apply",
                Name = "BtnApply",
                MouseEventHandler = (s, e) =>
                {
                    string error;
                    if (!model.ApplySelection(out error))
                    {
                        MessageBox.Show(error, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    GoBack();
                }
            });
            panelBottom.InitializePanel(buttons);
        }

        protected override void OnDisposing()
        {
            model.Dispose();
            base.OnDisposing();
        }
    }
}
