using System;
using System.Collections.Generic;
using System.Data;
using telbeZo.Common;
using telbeZo.Models.Alerts;

namespace telbeZo.Modules.Alerts
{
    /// <summary>
    /// The critical alerts (MainModule.Alerts): the X devices waiting for a vehicle. The focused
    /// device is assigned to a vehicle or marked unused; both need write permission on its location.
    /// </summary>
    public partial class UCMainAlerts : UCStandard
    {
        AlertsModel model;

        public UCMainAlerts()
            : base(CreateModel<AlertsModel>)
        {
            InitializeComponent();

            Caption = "Critical alerts - Unassigned devices";
            model = GetModel<AlertsModel>();

            bindingSource.Parent = this;
            gridView.FocusedRowChanged += gridView_FocusedRowChanged;
        }

        protected override async void LoadData()
        {
            WaitManager.ShowForm();
            await model.LoadDataAsync();
            bindingSource.DataSource = model.DevicesUnassignedSource;
            gridView.SetLineFocus(0);
            CheckPermissions();
            WaitManager.CloseForm();
        }

        protected override void OnDisposing()
        {
            gridView.FocusedRowChanged -= gridView_FocusedRowChanged;
            base.OnDisposing();
        }

        void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            CheckPermissions();
        }

        /// <summary>
        /// Assign and unused work on the focused device and need write access to its location;
        /// export/print needs a list with rows.
        /// </summary>
        void CheckPermissions()
        {
            DataRow line = gridView.GetSelectedLine();
            if (line != null && model.PermsDevicesUnassign(line))
            {
                panelBottom.EnableButton("BtnAssign");
                panelBottom.EnableButton("BtnUnused");
            }
            else
            {
                panelBottom.DisableButton("BtnAssign", line == null ? DisableScope.None : DisableScope.Permission);
                panelBottom.DisableButton("BtnUnused", line == null ? DisableScope.None : DisableScope.Permission);
            }

            if (model.DevicesUnassignedSource.Rows.Count == 0)
                panelBottom.DisableButton("BtnPrint", DisableScope.None);
            else
                panelBottom.EnableButton("BtnPrint");
        }

        /// <summary>
        /// The model reloads the list in the background after the change, so the grid is not read
        /// again here.
        /// </summary>
        void AssignVehicle()
        {
            DataRow line = gridView.GetSelectedLine();
            if (line != null) model.AssignVehicle(line);
        }

        void MarkDeviceUnused()
        {
            DataRow line = gridView.GetSelectedLine();
            if (line != null) model.MarkDeviceUnused(line);
        }

        protected override void InitializeBottomPanel()
        {
            var buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo() { Text = "Assign Vehicle", Name = "BtnAssign", MouseEventHandler = (s, e) => AssignVehicle() });
            buttons.Add(new ButtonInfo() { Text = "Mark as Unused", Name = "BtnUnused", MouseEventHandler = (s, e) => MarkDeviceUnused() });
            buttons.Add(new ButtonInfo() { Text = "Export/Print", Name = "BtnPrint", MouseEventHandler = (s, e) => model.LaunchExportPrint() });
            panelBottom.InitializePanel(buttons);
        }
    }
}
