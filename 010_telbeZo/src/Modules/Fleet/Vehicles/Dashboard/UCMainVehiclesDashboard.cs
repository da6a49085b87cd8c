/*
 * Hosts a vehicles dashboard with a fixed-width totals panel on the left and a vehicles list
 * filling the rest, above a bottom panel of action buttons. Both child controls share one model
 * obtained from the base class. Loading disables the totals, awaits the model load, then
 * re-enables the totals and refreshes the buttons. The buttons are also re-evaluated when the
 * totals raise OnRequestLoadData or the list's focused row changes. Handlers attached in the
 * constructor are detached in OnDisposing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using quaviVia.Settings;
using telbeZo.Common;    

namespace telbeZo.Modules.Fleet.Vehicles.Dashboard
{
    public partial class UCMainVehiclesDashboard : UCStandard
    {
        /// <summary>
        /// The single model instance handed to both child controls; it is filled by the base-class
        /// factory and read back in the constructor.
        /// </summary>
        private telbeZo.Models.Fleet.Vehicles.Dashboard.VehiclesDasboardModel model = null;

        public UCMainVehiclesDashboard()
            : base(UCBase.CreateModel<telbeZo.Models.Fleet.Vehicles.Dashboard.VehiclesDasboardModel>)
        {
            InitializeComponent();

            Caption = "Manage your vehicles";

            // Read after InitializeComponent so uTotals and uVehicles already exist when the model
            // is assigned to them.
            this.model = this.GetModel<telbeZo.Models.Fleet.Vehicles.Dashboard.VehiclesDasboardModel>();

            this.uTotals.BaseModel = this.model;
            this.uTotals.OnRequestLoadData += CheckPermissions;

            this.uVehicles.BaseModel = this.model;
            this.uVehicles.OnFocusedRowChanged += CheckPermissions;

            // Keeps the BtnSelect label in step with the list's selection mode.
            this.uVehicles.OnSelectionActivated += SelectionChanged;
        }
        protected override void LoadData()
        {
            // Forwards to the event-handler-shaped overload, which can be async void.
            LoadData(this, EventArgs.Empty);
        }
        private async void LoadData(object sender, EventArgs e)
        {
            WaitManager.ShowForm();

            // The totals stay disabled while the model loads.
            uTotals.DisableAll();

            await model.LoadDataAsync();

            // Any exception from the permission refresh or re-enabling is swallowed, so execution
            // still reaches CloseForm.
            try
            {
                CheckPermissions(uVehicles.GetSelectedLine());
                uTotals.EnableAll();
            }
            catch { }

            WaitManager.CloseForm();
        }
        /// <summary>
        /// Removes exactly the three subscriptions made in the constructor before the base
        /// disposes.
        /// </summary>
        protected override void OnDisposing()
        {
            this.uTotals.OnRequestLoadData -= CheckPermissions;

            this.uVehicles.OnFocusedRowChanged -= CheckPermissions;

            this.uVehicles.OnSelectionActivated -= SelectionChanged;

            base.OnDisposing();
        }

        /// <summary>
        /// Adapter so the event subscriptions run the same logic against the list's current
        /// selected line.
        /// </summary>
        private void CheckPermissions(object sender, EventArgs e)
        {
            CheckPermissions(uVehicles.GetSelectedLine());
        }
        /// <summary>
        /// Add, Select, Expand and Collapse are always enabled. With 0 lines selected, Details,
        /// Edit and Print are disabled and Edit reads "Edit Vehicle". With 1 line selected and a
        /// non-null line, all of them are enabled. With 3 lines selected, Details is disabled, Edit
        /// reads "Mass Edit" and is enabled only if PermsMassEdit approves those lines, and Print
        /// is enabled.
        /// </summary>
        private void CheckPermissions(DataRow Line)
        {
            this.panelBottom.EnableButton("BtnAdd");
            this.panelBottom.EnableButton("BtnSelect");
            this.panelBottom.EnableButton("BtnExpand");
            this.panelBottom.EnableButton("BtnColapse");

            int totalSelect = this.uVehicles.GetSelectedLinesNumber();

            // Details needs both a focused line and exactly one selected line.
            if (Line == null || totalSelect != 1)
            {
                this.panelBottom.DisableButton("BtnDetails");
            }
            else
            {
                this.panelBottom.EnableButton("BtnDetails");
            }

            if (totalSelect <= 1)
            {
                this.panelBottom.ChangeText("BtnEdit", "Edit Vehicle");

                if (totalSelect == 1)
                {
                    this.panelBottom.EnableButton("BtnEdit");
                }
                else
                {
                    this.panelBottom.DisableButton("BtnEdit");
                }
            }
            else
            {
                this.panelBottom.ChangeText("BtnEdit", "Mass Edit");

                bool checkForMass = this.model.PermsMassEdit(this.uVehicles.GetSelectedLines());

                if (checkForMass)
                {
                    this.panelBottom.EnableButton("BtnEdit");
                }
                else
                {
                    // Disabled with the Permission scope, which sets this case apart from a
                    // disable caused only by the selection count.
                    this.panelBottom.DisableButton("BtnEdit", DisableScope.Permission);
                }
            }

            if (totalSelect < 1)
            {
                this.panelBottom.DisableButton("BtnPrint");
            }
            else
            {
                this.panelBottom.EnableButton("BtnPrint");
            }
        }

        private void ShowHideSelection()
        {
            // Flips the list's selection mode on each press of BtnSelect.
            this.uVehicles.SelectionActivated = !this.uVehicles.SelectionActivated;
        }
        private void SelectionChanged()
        {
            Action action = new Action(() =>
            {
                // Reads "Hide Selection" while selection is active and "Show Selection" otherwise.
                this.panelBottom.ChangeText("BtnSelect", (this.uVehicles.SelectionActivated) ? "Hide Selection" : "Show Selection");
            });

            ControlExt.SafeInvoke(this, action, true);
        }
        /// <summary>
        /// The Name values are the keys that CheckPermissions and SelectionChanged pass to
        /// EnableButton, DisableButton and ChangeText, so renaming one, including "BtnColapse",
        /// must be matched there. The Edit and Select texts set here are only initial values and
        /// are later replaced.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();

            buttons.Add(new ButtonInfo()
            {
                Text = "Add New Vehicle",
                Name = "BtnAdd",
                MouseEventHandler = delegate (object s, DevExpress.XtraEditors.TileItemEventArgs e)
                {
                    this.uVehicles.LaunchVehicleAdd();
                }
            });
            buttons.Add(new ButtonInfo()
            {
                Text = "Edit Vehicle",
                Name = "BtnEdit",
                MouseEventHandler = delegate (object s, DevExpress.XtraEditors.TileItemEventArgs e)
                {
                    this.uVehicles.LaunchVehicleEdit();
                }
            });
            buttons.Add(new ButtonInfo()
            {
                Text = "Vehicle Details",
                Name = "BtnDetails",
                MouseEventHandler = delegate (object s, DevExpress.XtraEditors.TileItemEventArgs e)
                {
                    this.uVehicles.LaunchVehicleDetails();
                }
            });
            buttons.Add(new ButtonInfo()
            {
                Text = "Show Selection",
                Name = "BtnSelect",
                MouseEventHandler = delegate (object s, DevExpress.XtraEditors.TileItemEventArgs e)
                {
                    this.ShowHideSelection();
                }
            });
            buttons.Add(new ButtonInfo()
            {
                Text = "Export/Print Selected",
                Name = "BtnPrint",
                MouseEventHandler = delegate (object s, DevExpress.XtraEditors.TileItemEventArgs e)
                {
                    this.uVehicles.LaunchExportPrint();
                }
            });

            buttons.Add(new ButtonInfo()
            {
                Text = "Expand All",
                Name = "BtnExpand",
                MouseEventHandler = delegate (object s, DevExpress.XtraEditors.TileItemEventArgs e)
                {
                    this.uVehicles.ExpandAll();
                }
            });

            buttons.Add(new ButtonInfo()
            {
                Text = "Collapse All",
                Name = "BtnColapse",
                MouseEventHandler = delegate (object s, DevExpress.XtraEditors.TileItemEventArgs e)
                {
                    this.uVehicles.CollapseAll();
                }
            });

            this.panelBottom.InitializePanel(buttons);
        }
    }
}
