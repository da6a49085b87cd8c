using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using quaviVia.Controls;
using quaviVia.DevExpressEx;
using telbeZo.Models.Fleet.Devices.Assignation;

namespace telbeZo.Modules.Fleet.Assignation
{
    /// <summary>
    /// Chooses the vehicle a device is assigned to: the vehicles are listed with a selection box
    /// and filtered by name; Assign reports the choice through OnAssignationResult.
    /// </summary>
    public class UCDeviceVehicles : UCStandardFlyout
    {
        internal event EventHandler<DeviceAssignationResult> OnAssignationResult;

        internal LoadParams loadParams { get; set; }

        private AssignationModel model;
        private TextEdit textEdit_SearchVehicle;
        private CheckEdit checkEdit_ShowAssigned;
        private GridControlEx gridControl;
        private GridViewEx gridView;
        private BindingSourceExt bindingSource;

        public UCDeviceVehicles()
        {
            Caption = "Assign Vehicle";

            model = new AssignationModel();
            model.OnRefreshVehicleList += (s, e) => bindingSource.DataSource = e.View;
            model.OnAssignationResult += (s, e) =>
            {
                if (OnAssignationResult != null) OnAssignationResult(this, e);
            };

            bindingSource = new BindingSourceExt();
            bindingSource.Parent = this;
            gridControl = new GridControlEx();
            gridView = new GridViewEx(gridControl);
            gridControl.Dock = DockStyle.Fill;
            gridControl.DataSource = bindingSource;
            var colSelection = gridView.Columns.AddVisible("selection");
            colSelection.Caption = "Selection";
            colSelection.ColumnEdit = new RepositoryItemCheckEdit();
            gridView.Columns.AddVisible("vehicle_name").Caption = "Vehicle";

            textEdit_SearchVehicle = new TextEdit();
            textEdit_SearchVehicle.Dock = DockStyle.Top;
            textEdit_SearchVehicle.TextChanged += (s, e) => SearchVehicles();
            checkEdit_ShowAssigned = new CheckEdit();
            checkEdit_ShowAssigned.Dock = DockStyle.Top;
            checkEdit_ShowAssigned.Text = "Show assigned vehicles";
            checkEdit_ShowAssigned.CheckedChanged += (s, e) => SearchVehicles();

            Controls.Add(gridControl);
            Controls.Add(checkEdit_ShowAssigned);
            Controls.Add(textEdit_SearchVehicle);
            gridControl.BringToFront();
        }

        protected internal override void OnTransitionCompleted()
        {
            model.loadParams = loadParams;
            base.OnTransitionCompleted();
        }

        protected override void LoadData()
        {
            model.LoadData();
        }

        private void SearchVehicles()
        {
            model.SearchVehicles(textEdit_SearchVehicle.Text.Trim(), checkEdit_ShowAssigned.Checked);
        }

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo()
            {
                Text = "Assign",
                Name = "BtnAssign",
                MouseEventHandler = (s, e) =>
                {
                    model.GetResult();
                    GoBack();
                }
            });
            panelBottom.InitializePanel(buttons);
        }
    }
}
