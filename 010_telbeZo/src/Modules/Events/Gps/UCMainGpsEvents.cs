/*
 * Runs a GPS event browsing screen in which a search/totals panel, an event list, a map player, a
 * GPS report, a GPS list and an additional speed/times/route panel all share one EventsModel and
 * sit in the designer's widget table. The constructor sets default search parameters, hands the
 * player controls to the model, pairs each control with its document and subscribes to reload,
 * focus, restore and X1 notifications. Reloads from the totals panel, the list or the screen
 * itself all go through the private LoadData, which awaits the model and then refreshes the list
 * and the bottom buttons. Which buttons are enabled depends on the focused event row and on the
 * last X1 flag raised by the GPS player model. OnDisposing detaches several of these handlers and
 * disposes the document manager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using quaviVia;
using quaviVia.PlayerGps;
using telbeZo.Common;
using telbeZo.Modules.Events.Base;
using telbeZo.Modules.Gps.Tracker;
using telbeZo.Models.Events;
using telbeZo.Modules.Fleet;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars;
using telbeZo.Models.Fleet;
using quaviVia.Settings;

namespace telbeZo.Modules.Events.Gps
{
    public partial class UCMainGpsEvents : telbeZo.Modules.UCStandard
    {
        EventsModel model;
        UCEventsTotals uEventsTotals;
        UCEventsList uEventsList;
        PlayerGpsControl playerGpsControl;
        PlayerGpsReport playerGpsReport;
        PlayerGpsList playerGpsList;
        UCGpsTrackerAdditional uAdditional;

        /// <summary>
        /// Last value raised by the player model's CanLaunchX1. It starts false, so the X1 button
        /// stays off until the model reports, and CheckPermissionEvent reapplies it on every
        /// focused-row change.
        /// </summary>
        bool canLaunchX1Event = false;

        public UCMainGpsEvents() :
            base(() => UCBase.CreateModel<EventsModel>())
        {
            InitializeComponent();

            // The model is created by the factory passed to the base constructor, so it is read
            // back here rather than constructed.
            model = GetModel<EventsModel>();

            uEventsTotals = new UCEventsTotals();
            uEventsList = new UCEventsList();
            playerGpsControl = new PlayerGpsControl();
            playerGpsReport = new PlayerGpsReport();
            playerGpsList = new PlayerGpsList();
            uAdditional = new UCGpsTrackerAdditional();

            // These are the default GPS search settings; OnParentViewModelAttached may replace the
            // whole searchParams object with one passed in by the parent.
            model.searchParams.searchEventInterval = SearchEventInterval.All;
            model.searchParams.searchEventType = SearchEventType.Gps;
            model.searchParams.searchEventTotal = SearchEventTotal.All;

            model.Player_Gps = playerGpsControl;
            model.PlayerGps_Report = playerGpsReport;
            model.PlayerGps_List = playerGpsList;

            // The model gets the three sub-controls exposed by the additional panel, not the panel
            // itself.
            model.PlayerGps_Speed = uAdditional.PlayerGpsSpeed;
            model.PlayerGps_Times = uAdditional.PlayerGpsTimes;
            model.PlayerGps_Route = uAdditional.PlayerGpsRoute;

            model.PlayerGpsModel.ParentControl = this;
            // Removed again in OnDisposing.
            model.PlayerGpsModel.CanLaunchX1 += CanLaunchX1Event;

            this.uEventsTotals.BaseModel = this.model;
            this.uEventsTotals.OnRequestLoadData += LoadData;

            this.uEventsList.BaseModel = this.model;
            // This is a plain assignment, so it replaces any restore handler already set on the
            // list instead of adding one.
            this.uEventsList.OnRequestRestore = RestoreDocument;
            this.uEventsList.OnRequestLoadData += LoadData;
            this.uEventsList.OnFocusedRowChanged += CheckPermissionEvent;

            // Each designer document starts with the placeholder name "document1"; here it gets
            // the name and type of the control that is added to the view below.
            this.documentEventSearch.ControlName = "UCEventsTotals";
            this.documentEventSearch.ControlTypeName = typeof(UCEventsTotals).ToString();

            this.documentGpsReport.ControlName = "PlayerGpsReport";
            this.documentGpsReport.ControlTypeName = typeof(PlayerGpsReport).ToString();

            this.documentGpsList.ControlName = "PlayerGpsList";
            this.documentGpsList.ControlTypeName = typeof(PlayerGpsList).ToString();

            this.documentMap.ControlName = "PlayerGpsControl";
            this.documentMap.ControlTypeName = typeof(PlayerGpsControl).ToString();

            this.documentAdditional.ControlName = "UCGpsTrackerAdditional";
            this.documentAdditional.ControlTypeName = typeof(UCGpsTrackerAdditional).ToString();

            this.documentEventList.ControlName = "UCEventsList";
            this.documentEventList.ControlTypeName = typeof(UCEventsList).ToString();

            // The controls are added in the same order as the designer's Documents collection:
            // search, report, GPS list, map, additional, event list.
            this.documentManager.View.AddDocument(this.uEventsTotals);
            this.documentManager.View.AddDocument(this.playerGpsReport);
            this.documentManager.View.AddDocument(this.playerGpsList);
            this.documentManager.View.AddDocument(this.playerGpsControl);
            this.documentManager.View.AddDocument(this.uAdditional);
            this.documentManager.View.AddDocument(this.uEventsList);

            // Only the event list document tracks maximize and restore, which keeps its control's
            // IsMaximized flag and its caption in step.
            this.documentEventList.Maximized += DocumentMaximized;
            this.documentEventList.Restored += DocumentRestored;

            this.Caption = "Gps Events";
        }

        /// <summary>
        /// The caption names the fleet only when the search is limited to one. Passing this as
        /// sender means the list's filters and focus are reset afterwards.
        /// </summary>
        protected override void LoadData()
        {
            if (model.searchParams.fleetID != null)
            {
                this.Caption = "Gps Events for " + model.searchParams.fleetName;
            }

            this.LoadData(this, new LoadEventsArgs());
        }

        /// <summary>
        /// The wait form is shown and the totals panel is disabled before the await, and the
        /// caption and totals are refreshed from the current search parameters. The form closes
        /// after the try block.
        /// </summary>
        private async void LoadData(object sender, LoadEventsArgs e)
        {
            WaitManager.ShowForm();
            this.uEventsTotals.DisableAll();

            this.documentEventList.Caption = model.searchParams.GetTotalSearchText();

            this.uEventsTotals.LoadData();

            await model.LoadDataAsync(e);

            try
            {
                this.uEventsList.LoadData();

                // When the list itself asked for the reload, its filters and focused row are kept.
                // Any other sender resets the filters and moves focus to the first line.
                if (!sender.Equals(this.uEventsList))
                {
                    this.uEventsList.ResetFilters();
                    this.uEventsList.SetLineFocus(0);
                }

                // With events present, the bottom panel is enabled and then narrowed by the
                // focused row's permissions. With none, every bottom button is disabled.
                if (model.HasEvents)
                {
                    this.panelBottom.EnableAll();
                    this.CheckPermissionEvent(this.uEventsList.GetEventLine());
                }
                else
                {
                    this.panelBottom.DisableAll();
                    this.uEventsList.CheckPermissions();
                }

                this.uEventsTotals.EnableAll();
            }
            catch { }

            WaitManager.CloseForm();
        }

        /// <summary>
        /// A SearchEventParams passed as the view parameter replaces the constructor's defaults.
        /// The totals panel then selects the matching item, and the fleet column is disabled when
        /// the search targets a fleet.
        /// </summary>
        protected override void OnParentViewModelAttached()
        {
            if (model.Parameter != null && model.Parameter is SearchEventParams)
            {
                model.searchParams = model.Parameter as SearchEventParams;

                this.uEventsTotals.SelectItem();

                if (model.searchParams.fleetID != null)
                {
                    this.uEventsList.DisableFleetColumn(model.searchParams.fleetType);
                }
            }
        }

        protected override void OnDisposing()
        {
            model.PlayerGpsModel.CanLaunchX1 -= CanLaunchX1Event;

            this.uEventsList.OnRequestLoadData -= LoadData;
            this.uEventsList.OnFocusedRowChanged -= CheckPermissionEvent;

            this.documentEventList.Maximized -= DocumentMaximized;
            this.documentEventList.Restored -= DocumentRestored;

            this.documentManager.Dispose();

            base.OnDisposing();
        }

        #region [ Events ]
        /// <summary>
        /// A null row (no focused event) disables all four buttons with scope None. Otherwise
        /// review, lock and attachments follow the model's permission checks and are always false
        /// on a download point, and the X1 button is reapplied from the stored flag. The list's own
        /// permission check runs in both cases.
        /// </summary>
        private void CheckPermissionEvent(DataRow EventLine)
        {
            if (EventLine == null)
            {
                this.panelBottom.DisableButton("BtnReview", DisableScope.None);
                this.panelBottom.DisableButton("BtnLock", DisableScope.None);
                this.panelBottom.DisableButton("BtnAttachments", DisableScope.None);
                this.panelBottom.DisableButton("BtnLaunchX1Event", DisableScope.None);
            }
            else
            {
                bool CanReview = !MainSettings.IsDownloadPoint && this.model.PermsReviews(EventLine);
                bool CanLock = !MainSettings.IsDownloadPoint && this.model.PermsSaveEvent(EventLine);
                bool CanAttachments = !MainSettings.IsDownloadPoint && this.model.PermsAttachments(EventLine);

                this.panelBottom.EnableDisableButton("BtnReview", CanReview, DisableScope.Permission);
                this.panelBottom.EnableDisableButton("BtnLock", CanLock, DisableScope.Permission);
                this.panelBottom.EnableDisableButton("BtnAttachments", CanAttachments, DisableScope.Permission);

                SetButtonLockText(EventLine);

                CanLaunchX1Event(canLaunchX1Event);
            }

            this.uEventsList.CheckPermissions();
        }

        /// <summary>
        /// The lock button reads "Unlock Event" when the model says the row can be unlocked, and
        /// "Lock Event" otherwise. A null row leaves the text unchanged.
        /// </summary>
        private void SetButtonLockText(DataRow EventLine)
        {
            if (EventLine == null)
            {
                return;
            }

            if (model.CanEventBeUnlocked(EventLine))
            {
                this.panelBottom.ChangeText("BtnLock", "Unlock Event");
            }
            else
            {
                this.panelBottom.ChangeText("BtnLock", "Lock Event");
            }
        }

        /// <summary>
        /// The flag is stored first so later row changes can reuse it. The button update runs
        /// through SafeInvoke with the value passed in.
        /// </summary>
        private void CanLaunchX1Event(bool canLaunch)
        {
            canLaunchX1Event = canLaunch;

            Action InvokeEvent = () =>
            {
                this.panelBottom.EnableDisableButton(
                        "BtnLaunchX1Event",
                        canLaunch,
                        DisableScope.None);
            };
            this.SafeInvoke(InvokeEvent, true);
        }
        #endregion

        #region [ Launch Event ]
        private void LaunchX1Event()
        {
            model.PlayerGpsModel.LaunchX1Event();
        }
        #endregion

        #region [ Document Events ]

        /// <summary>
        /// Acts only when the sender is a Document that is actually maximized and hosts a
        /// UCInternal, whose IsMaximized flag is then set.
        /// </summary>
        private void DocumentMaximized(object sender, EventArgs e)
        {
            Document document = sender as Document;
            if (document == null)
                return;

            if (!document.IsMaximized)
                return;

            if (document.Control is UCInternal)
            {
                UCInternal uc = (UCInternal)document.Control;
                uc.IsMaximized = true;
            }
        }

        /// <summary>
        /// Clears the hosted control's maximized flag. For the event list, the caption becomes
        /// "Custom Search Criteria" while a list filter is applied, and otherwise shows the search
        /// summary text again.
        /// </summary>
        private void DocumentRestored(object sender, EventArgs e)
        {
            Document document = sender as Document;
            if (document == null)
                return;

            if (document.IsMaximized)
                return;

            if (document.Control is UCInternal)
            {
                UCInternal uc = (UCInternal)document.Control;
                uc.IsMaximized = false;

                if (sender.Equals(this.documentEventList))
                {
                    if (this.uEventsList.IsFilterApplied)
                    {
                        this.documentEventList.Caption = "Custom Search Criteria";
                    }
                    else
                    {
                        this.documentEventList.Caption = model.searchParams.GetTotalSearchText();
                    }
                }
            }
        }

        /// <summary>
        /// Raised by the event list through OnRequestRestore. Any non-null sender restores the
        /// event list document.
        /// </summary>
        private void RestoreDocument(object sender, EventArgs e)
        {
            if (sender != null)
            {
                this.widgetView.Controller.Restore(this.documentEventList);
            }
        }
        #endregion

        /// <summary>
        /// The button names here must match the names used by CheckPermissionEvent,
        /// SetButtonLockText and CanLaunchX1Event, which find buttons by name.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            var buttons = new List<ButtonInfo>();

            buttons.Add(new ButtonInfo()
            {
                Text = "Review Event",
                Name = "BtnReview",
                MouseEventHandler = (s, e) =>
                {
                    this.uEventsList.ReviewEvent();
                }
            });

            buttons.Add(new ButtonInfo()
            {
                Text = "Attachments",
                Name = "BtnAttachments",
                MouseEventHandler = (s, e) =>
                {
                    this.uEventsList.LaunchAttachments();
                }
            });

            buttons.Add(new ButtonInfo()
            {
                Text = "Lock Event",
                Name = "BtnLock",
                MouseEventHandler = (s, e) =>
                {
                    // Locking toggles the event's state, so the button text is refreshed from the
                    // row that is focused afterwards.
                    this.uEventsList.LockEvent();
                    this.SetButtonLockText(this.uEventsList.GetEventLine());                    
                }
            });

            buttons.Add(new ButtonInfo()
            {
                Text = "Play Selected X1 Event",
                Name = "BtnLaunchX1Event",
                MouseEventHandler = (s, e) =>
                {
                    this.LaunchX1Event();
                }
            });

            this.panelBottom.InitializePanel(buttons);
        }
    }
}
