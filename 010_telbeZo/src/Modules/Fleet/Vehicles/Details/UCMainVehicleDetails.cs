/*
 * A user control that shows a fleet tree beside a vehicle details panel and loads data for
 * whichever vehicle is clicked in the tree. A tree click writes the vehicle's ID and name into the
 * shared model.loadParams and then calls LoadData. LoadData loads the model, refreshes the details
 * panel, which uses the same model, and enables or disables the bottom buttons. The model raises
 * events back into this control to refill the tree and to update two bottom-button captions. Those
 * event subscriptions are made in the constructor and removed in OnDisposing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using telbeZo.Common;
using telbeZo.Common.FleetTree;
using telbeZo.Models.Fleet.Vehicles.Details;
using quaviVia.Settings;
using DevExpress.XtraEditors;

namespace telbeZo.Modules.Fleet.Vehicles.Details
{
    public partial class UCMainVehicleDetails : UCStandard
    {
        
        #region Private Members

        VehicleDetailsModel model;

        #endregion Private Members

        #region Constructors

        public UCMainVehicleDetails()
            : base(UCBase.CreateModel<VehicleDetailsModel>)
        {
            InitializeComponent();

            Caption = "Details";
            model = GetModel<VehicleDetailsModel>();
            // Each subscription here is undone in OnDisposing; keep the pairs matched, since the
            // model's event holds a delegate that keeps this control reachable.
            model.OnRefreshTreeList += RefreshTreeList;
            model.OnLoadDetails += LoadDetails;
            
            uFleetTree.ShowColumns = false;
            uFleetTree.SetCompanyName = MainSettings.CompanyName;
            uFleetTree.SetFleetType = FleetType.Vehicles;
            uFleetTree.OnClickFleet += (s, args) =>
                {
                    // Both fields must be set before LoadData runs: it reads vehicleName for the
                    // caption, the model load uses these parameters, and OnTransitionCompleted
                    // reads vehicleID to refocus the tree.
                    model.loadParams.vehicleID = args.fleetID;
                    model.loadParams.vehicleName = args.fleetName;
                    LoadData();
                };

            // uDetails gets this same model instance, so its LoadData below reads what
            // LoadDataAsync has just filled in.
            uDetails.BaseModel = model;
        }

        #endregion Constructors

        #region Private Methods

        protected override async void LoadData()
        {
            Caption = "Details for " + model.loadParams.vehicleName;
            WaitManager.ShowForm();
            
            bool success = await model.LoadDataAsync();

            // The details panel is refreshed even when the load fails; only the bottom buttons
            // depend on success.
            uDetails.LoadData();

            if (success)
            {
                panelBottom.EnableAll();
            }
            else
            {
                panelBottom.DisableAll();
            }

            WaitManager.CloseForm();
        }
        #endregion Private Methods

        #region Protected Methods

        protected internal override void OnTransitionCompleted()
        {
            base.OnTransitionCompleted();
            // After a transition, focus returns to the current vehicle's node and the tree pane is
            // reset to 300 pixels wide.
            uFleetTree.SetTreeFocus(model.loadParams.vehicleID, FleetEntityType.Fleet);
            layoutControlItem_Tree.Width = 300;
        }
        protected override void OnDisposing()
        {
            model.OnRefreshTreeList -= RefreshTreeList;
            model.OnLoadDetails -= LoadDetails;
            base.OnDisposing();
        }

        #endregion ProtectedMethods

        #region Event Handlers
        private void LoadDetails(object sender, DetailsArgs e)
        {
            // For example, a totalDistance of 1234.5 is formatted with "N2" as "1,234.50" under an
            // en-US culture.
            Action action = () =>
                {
                    string events = "Last Week Events: " + e.totalEvents;
                    string gpsInfo = "Last Week: " + e.totalDistance.ToString("N2") + " (" + CommonStrings.GetDistanceSufix() + ") - " +
                                                    e.maxSpeed.ToString("N2") + " (" + CommonStrings.GetSpeedSufix() + ")";

                    // These names must match the Name values given to the buttons in
                    // InitializeBottomPanel, or the captions are not matched.
                    panelBottom.ChangeText("BtnEvents", events);
                    panelBottom.ChangeText("BtnGps", gpsInfo);
                };

            this.SafeInvoke(action);
        }

        private void RefreshTreeList(System.Data.EnumerableRowCollection<System.Data.DataRow> TreeSource)
        {
            uFleetTree.FillTreeList(TreeSource);
        }

        #endregion Event Handlers

        /// <summary>
        /// Builds six buttons. Each click calls the matching Launch method on the model.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttonsList = new List<ButtonInfo>();

            buttonsList.Add(new ButtonInfo()
            {
                Text = "Export/Print",
                Name = "BtnPrint",
                MouseEventHandler = (s, e)  => model.LaunchExportPrint()
            });

            buttonsList.Add(new ButtonInfo()
            {
                Text = "Events",
                Name = "BtnEvents",
                MouseEventHandler = (s, e) => model.LaunchEvents()
            });

            buttonsList.Add(new ButtonInfo()
            {
                Text = "Gps Info",
                Name = "BtnGps",
                MouseEventHandler = (s, e) => model.LaunchGpsTracker()
            });

            buttonsList.Add(new ButtonInfo()
            {
                Text = "Transfer Logs",
                Name = "BtnTransfers",
                MouseEventHandler = (s, e)  => model.LaunchTransferActivities()
            });

            buttonsList.Add(new ButtonInfo()
            {
                Text = "Attachments",
                Name = "BtnAttachments",
                MouseEventHandler = (s, e)  => model.LaunchAttachments()
            });

            buttonsList.Add(new ButtonInfo()
            {
                Text = "Reports",
                Name = "BtnReports",
                MouseEventHandler = (s, e)  => model.LaunchReports()
            });

            panelBottom.InitializePanel(buttonsList, 220);
        }
    }
}
