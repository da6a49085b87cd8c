/*
 * Runs the transfer screen, where a totals panel, a transfer-log grid and an activities view all
 * work from one TransferModel. A reload request from the totals or logs panel goes through one
 * async load path. That path refreshes the model, refills both panels and then recomputes which
 * bottom-panel buttons are enabled. OnTransitionCompleted copies the navigation parameters into
 * the model and both panels. OnDisposing removes the event handlers the constructor attached. The
 * bottom buttons are built in InitializeBottomPanel, and two of them are added only when the
 * account type or the settings allow.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models;
using telbeZo.Models.Transfers;
using telbeZo.Modules.Transfers.TransferActivities;

namespace telbeZo.Modules.Transfers
{
    public partial class UCMainTransfers : UCStandard
    {
        /// <summary>
        /// The same instance the base class creates from the factory in the constructor; its
        /// transferActivitiesModel feeds the activities view.
        /// </summary>
        private TransferModel model;

        /// <summary>
        /// Read only in InitializeBottomPanel, so it decides whether the "View Internal Log" button
        /// exists at all.
        /// </summary>
        private bool activateInternalLog
        {
            get
            {
                // Brivedor users always get the internal log, whatever the setting.
                if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
                    return true;

                return MainSettings.ActivateTransferInternalLog;
            }
        }

        /// <summary>
        /// Read only in InitializeBottomPanel, where it decides whether the "Access Point Report"
        /// button is added.
        /// </summary>
        private bool activateRouterReport
        {
            get
            {
                // Brivedor users always get the access-point report, whatever the setting.
                if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
                    return true;

                return MainSettings.ActivateTransferRouterReport;
            }
        }

        public UCMainTransfers() : base(CreateModel<TransferModel>)
        {
            InitializeComponent();
            Caption = "Transfer Activities";
            // Load Data Model
            model = GetModel<TransferModel>();
            // Transfer Totals Control Manager
            // -----------------------------------------------------------------
            uTransferTotals.BaseModel = model;
            // Totals and logs both send reload requests to the same handler, so a request from
            // either one refreshes the model and both panels.
            uTransferTotals.OnRequestLoadData += LoadData;
            // -----------------------------------------------------------------

            // Transfer Log Control Manager
            // -----------------------------------------------------------------
            uTransferLogs.BaseModel = model;
            uTransferLogs.OnRequestLoadData += LoadData;
            // A change of focused row goes straight into CheckPermissions, so the button states
            // follow the grid.
            uTransferLogs.OnFocusedRowChanged += CheckPermissions;
            uTransferLogs.OnSelectionActivated += SelectionChanged;
            // -----------------------------------------------------------------   

            // Transfer Activities Control Manager
            // -----------------------------------------------------------------
            uTransferActivities.BaseModel = model.transferActivitiesModel;
            // ------------------------------------------------------------------
        }

        /// <summary>
        /// The activities view loads itself first; the shared load then runs as async void and
        /// returns to the caller at its first await.
        /// </summary>
        protected override void LoadData()
        {
            uTransferActivities.LoadData();
            LoadData(this, EventArgs.Empty);
        }

        /// <summary>
        /// The wait form is shown and the totals controls are disabled before the await, so they
        /// stay inactive until the model has finished loading and the panels are refilled.
        /// </summary>
        private async void LoadData(object sender, EventArgs e)
        {
            WaitManager.ShowForm();
            uTransferTotals.DisableAll();
            uTransferLogs.BeforeLoadData();
            await model.LoadDataAsync();

            // Any exception while filling the panels is swallowed, and the wait form is still
            // closed afterwards.
            try
            {
                uTransferLogs.LoadData();
                uTransferTotals.LoadData();
                uTransferTotals.EnableAll();
                // Button states are recomputed from whatever line is selected after the grid
                // reloads.
                CheckPermissions(uTransferLogs.GetSelectedLine());
            }
            catch { }

            WaitManager.CloseForm();

        }




        protected internal override void OnTransitionCompleted()
        {
            // Assigns Load Params
            LoadParams _params = GetModel<BaseModel>().Parameter as LoadParams;
            // With no LoadParams given, the screen falls back to a vehicle fleet without a fleet
            // ID, so the caption stays "Transfer Activities".
            if (_params == null)
                _params = new LoadParams(FleetType.Vehicles);

            if (_params.fleetID.HasValue)
                Caption = "Transfer Activities for " + _params.fleetName;

            model.loadParams = _params;
            // Both panels get the same fleet type as the model, so their views match the data that
            // is loaded.
            uTransferTotals.fleetType = _params.fleetType;
            uTransferLogs.fleetType = _params.fleetType;

            base.OnTransitionCompleted();
        }

        protected override void OnDisposing()
        {
            // Removes exactly the four subscriptions made in the constructor.
            uTransferTotals.OnRequestLoadData -= LoadData;
            uTransferLogs.OnRequestLoadData -= LoadData;
            uTransferLogs.OnFocusedRowChanged -= CheckPermissions;
            uTransferLogs.OnSelectionActivated -= SelectionChanged;
            base.OnDisposing();
        }


        // Bottom panels
        // --------------------------------------------------------------------

        /// <summary>
        /// Executed when Focused Line of the log Changed
        /// </summary>
        private void CheckPermissions(DataRow Line)
        {




            // These four buttons stay enabled whatever is selected.
            panelBottom.EnableButton("BtnSelect");
            panelBottom.EnableButton("BtnExpand");
            panelBottom.EnableButton("BtnColapse");

            panelBottom.EnableButton("BtnRouterReport");

            // For example: a focused line with 1 selected enables details, internal log and print;
            // 3 selected disables details and internal log but keeps print; 0 selected disables
            // all three.
            int selectedLines = uTransferLogs.GetSelectedLinesNumber();

            if (Line == null || selectedLines != 1)
            {
                panelBottom.DisableButton("BtnLogDetails");
                panelBottom.DisableButton("BtnLogInternal");
            }
            else
            {
                panelBottom.EnableButton("BtnLogDetails");
                panelBottom.EnableButton("BtnLogInternal");
            }

            if (selectedLines < 1)
            {
                panelBottom.DisableButton("BtnPrint");
                return;
            }

            panelBottom.EnableButton("BtnPrint");
        }

        private void ShowHideSelection()
        {
            // The button label is updated in SelectionChanged when the logs panel raises
            // OnSelectionActivated.
            uTransferLogs.SelectionActivated = !uTransferLogs.SelectionActivated;
        }

        private void SelectionChanged()
        {
            Action action = delegate ()
            {
                string text = uTransferLogs.SelectionActivated ? "Hide Selection" : "Show Selection";
                panelBottom.ChangeText("BtnSelect", text);
            };

            // The relabel is passed to SafeInvoke as an action rather than run directly.
            this.SafeInvoke(action);
        }

        // ---------------------------------------------------------------------
        protected override void InitializeBottomPanel()
        {
            // Buttons appear in this order: details, select, print, then the optional report and
            // internal log, then expand and collapse. The Name strings must match those used in
            // CheckPermissions and SelectionChanged.
            var buttons = new List<ButtonInfo>{
                new ButtonInfo {Text = "View Log Details",Name = "BtnLogDetails",MouseEventHandler = delegate
                {
                    uTransferLogs.LaunchLogDetails();
                }},
                new ButtonInfo
                {
                    Text = "Show Selection", Name = "BtnSelect",MouseEventHandler = delegate
                {
                    ShowHideSelection();
                }},
                new ButtonInfo
                {
                    Text = "Export/Print Selected",Name = "BtnPrint",MouseEventHandler = delegate
                {
                    uTransferLogs.LaunchExportPrint();
                }},


            };


            if (activateRouterReport)
                buttons.Add(new ButtonInfo
                {
                    Text = "Access Point Report",
                    Name = "BtnRouterReport",
                    MouseEventHandler = delegate
                   {
                       // The report is launched from the model, not from the logs panel, so it
                       // does not depend on the selected line.
                       model.LaunchRoutersReport();
                   }
                });

            if (activateInternalLog)
                buttons.Add(new ButtonInfo
                {
                    Text = "View Internal Log",
                    Name = "BtnLogInternal",
                    MouseEventHandler = delegate
                    {
                        uTransferLogs.LaunchInternalLog();
                    }
                });


            buttons.Add(new ButtonInfo
            {
                Text = "Expand All Logs",
                Name = "BtnExpand",
                MouseEventHandler = delegate
                {
                    uTransferLogs.ExpandAll();
                }
            });

            buttons.Add(new ButtonInfo
            {
                Text = "Collapse All Logs",
                Name = "BtnColapse",
                MouseEventHandler = delegate
                {
                    uTransferLogs.CollapseAll();
                }
            });

            // The panel is given the finished list, including any optional buttons added above.
            panelBottom.InitializePanel(buttons);
        }
    }
}
