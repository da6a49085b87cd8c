using telbeZo.Common;
using telbeZo.Models.Fleet.Devices.Dashboard;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using quaviVia.Settings;

namespace telbeZo.Modules.Fleet.Devices.Dashboard
{
    public partial class UCMainX1Dashboard : UCStandard
    {
        private DevicesDashboardModel model;

        public UCMainX1Dashboard() : base( UCBase.CreateModel<DevicesDashboardModel>)
        {
            InitializeComponent();
            Caption = "Manage your X devices";
            model = GetModel<DevicesDashboardModel>();

            uTotals.BaseModel = model;
            // Clicking a totals tile changes the list, so the button states must be recomputed
            // afterwards.
            uTotals.OnRequestLoadData += CheckPermissions;

            uDevices.BaseModel = model;
            uDevices.OnFocusedRowChanged += CheckPermissions;
            uDevices.OnSelectionActivated += SelectionChanged;
        }

        protected override void LoadData()
        {
            LoadData(this, EventArgs.Empty);
        }

        /// <summary>
        /// The tiles stay disabled until the load finishes. If CheckPermissions throws, the
        /// exception is swallowed, the tiles stay disabled, and the wait form still closes.
        /// </summary>
        private async void LoadData(object sender, EventArgs e)
        {

            WaitManager.ShowForm();

            uTotals.DisableAll();
            // The returned result is not used; the same steps run whether or not the load
            // succeeded.
            bool result = await model.LoadDataAsync(null);
            try
            {
                CheckPermissions(uDevices.GetSelectedLine());
                uTotals.EnableAll();
            }
            catch { }

            WaitManager.CloseForm();
        }

        protected override void OnDisposing()
        {
            uTotals.OnRequestLoadData -= CheckPermissions;
            uDevices.OnFocusedRowChanged -= CheckPermissions;
            uDevices.OnSelectionActivated -= SelectionChanged;
            base.OnDisposing();
        }

        #region Private methods

        private void CheckPermissions(object sender, EventArgs e)
        {
            CheckPermissions(uDevices.GetSelectedLine());
        }

        /// <summary>
        /// Edit and Details need exactly one selected row and a non-null focused line. Print needs
        /// at least one selected row. For example, with 3 rows selected, Edit and Details are
        /// disabled and Print is enabled. Select, Expand and Collapse are always enabled.
        /// </summary>
        private void CheckPermissions(DataRow Line)
        {
            panelBottom.EnableButton("BtnSelect");
            panelBottom.EnableButton("BtnExpand");
            panelBottom.EnableButton("BtnColapse");

            int selectedLinesCount = uDevices.GetSelectedLinesNumber();
            if (Line == null || selectedLinesCount != 1)
            {
                panelBottom.DisableButton("BtnEdit", DisableScope.None);
                panelBottom.DisableButton("BtnDetails", DisableScope.None);
            }
            else
            {
                panelBottom.EnableButton("BtnEdit");
                panelBottom.EnableButton("BtnDetails");
            }
            if (selectedLinesCount < 1)
            {
                panelBottom.DisableButton("BtnPrint", DisableScope.None);
            }
            else
            {
                panelBottom.EnableButton("BtnPrint");
            }
        }

        private void ShowHideSelection()
        {
            uDevices.SelectionActivated = !uDevices.SelectionActivated;
        }

        /// <summary>
        /// Keeps the BtnSelect caption in step with the list's selection mode. The update goes
        /// through SafeInvoke because the event may arrive off the UI thread.
        /// </summary>
        private void SelectionChanged()
        {
            Action update = () =>
            {
                panelBottom.ChangeText("BtnSelect", uDevices.SelectionActivated ? "Hide Selection" : "Show Selection");
            };

            this.SafeInvoke(update, true);
        }

        /// <summary>
        /// Each Name is the key that CheckPermissions and SelectionChanged use to find a button. A
        /// renamed button (including the spelling "BtnColapse") must be changed in both places.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo()
            {
                Text = "Edit Device",
                Name = "BtnEdit",
                MouseEventHandler = ((s, e) => uDevices.LaunchDeviceEdit()),
            });
            buttons.Add(new ButtonInfo()
            {
                Text = "Device Details",
                Name = "BtnDetails",
                MouseEventHandler = ((s, e) => uDevices.LaunchDeviceDetails()),
            });
            buttons.Add(new ButtonInfo()
            {
                Text = "Show Selection",
                Name = "BtnSelect",
                MouseEventHandler = ((s, e) => ShowHideSelection()),
            });
            buttons.Add(new ButtonInfo()
            {
                Text = "Export/Print Selected",
                Name = "BtnPrint",
                MouseEventHandler = ((s, e) => uDevices.LaunchExportPrint()),
            });
            buttons.Add(new ButtonInfo()
            {
                Text = "Expand All",
                Name = "BtnExpand",
                MouseEventHandler = ((s, e) => uDevices.ExpandAll()),
            });
            buttons.Add(new ButtonInfo()
            {
                Text = "Collapse All",
                Name = "BtnColapse",
                MouseEventHandler = ((s, e) => uDevices.CollapseAll()),
            });
            panelBottom.InitializePanel(buttons);
        }
        #endregion
    }
}
