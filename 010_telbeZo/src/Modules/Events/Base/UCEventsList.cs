/*
 * Shows a list of events in a DevExpress grid that has two views: a compact tile view and a full
 * grid view, chosen by whether the control is maximized. A DualGridEventsList wrapper handles the
 * grid interaction. It raises action requests (play, review, export, email, lock, more info,
 * multiple events, wifi requests) that this control handles, and it calls back here for images,
 * unlock checks, the search type and image streaming. Most actions read the selected DataRow from
 * the wrapper, ask the EventsModel to unlock it, hand it to the model and show any message the
 * model returns. The model is attached in ModelAdded, which wires the model's callbacks and builds
 * the bottom panel, so actions and LoadData depend on that call having run; OnDisposing detaches
 * the same handlers. Vehicle and driver lookups in the grid save straight through the model, and
 * the wrapper's loadingData flag stops programmatic value changes from starting a save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using quaviVia.Settings;
using quaviVia.DevExpressEx;
using telbeZo.Common;
using telbeZo.Models.Events;
using telbeZo.Events;
using telbeZo.DataSets;

namespace telbeZo.Modules.Events.Base
{
    /// <summary>
    /// Builds on UCInternal, whose isMaximized flag, baseModel field and the overridden hooks
    /// DoResize, ModelAdded, LoadData and OnDisposing drive this control's lifecycle.
    /// </summary>
    public class UCEventsList : UCInternal
    {
        #region Events

        /// <summary>
        /// Asks the host to reload the event list. It is raised after a save meets a concurrency
        /// conflict, after a lock reports the event as deleted, and after a successful delete; with
        /// no subscriber, nothing reloads.
        /// </summary>
        internal event EventHandler<LoadEventsArgs> OnRequestLoadData;

        /// <summary>
        /// Has no backing field: add and remove go straight to the wrapper's event, so subscribers
        /// are attached to dualGrid, which the constructor creates.
        /// </summary>
        internal event DualGridEventsList.OnFocusedRowChangedEventHandler OnFocusedRowChanged
        {
            // Subscribing through this property is the same as subscribing on the wrapper itself.
            add { this.dualGrid.OnFocusedRowChanged += value; }
            remove { this.dualGrid.OnFocusedRowChanged -= value; }
        }
        #endregion

        #region Declarations

        /// <summary>
        /// Remembers whether the extra columns are shown, so DoResize can reapply the same state
        /// each time the control is maximized.
        /// </summary>
        bool showMoreInfo = false;
        /// <summary>
        /// Checked by LoadData before it sets up the vehicle and driver lookup editors.
        /// </summary>
        bool dataLoaded = false;

        /// <summary>
        /// Created in the constructor around gridControl, tileView and gridView; every selection
        /// query, row refresh, filter reset and view switch goes through it.
        /// </summary>
        DualGridEventsList dualGrid = null;
        /// <summary>
        /// Assigned in ModelAdded by casting baseModel; the action methods, CheckPermissions and
        /// the wrapper callbacks all dereference it, so they need ModelAdded to have run first.
        /// </summary>
        EventsModel model = null;

        /// <summary>
        /// Guards PlayEvent against re-entry. It is set after the unlock succeeds and cleared on
        /// both the failure and success paths, so a second play request raised while the first is
        /// still being handled returns at once.
        /// </summary>
        bool isPlayingEvent = false;

        #endregion

        /// <summary>
        /// Write-only pass-through; the wrapper applies the setting.
        /// </summary>
        internal bool ApplyBackColorExtendedVideos
        {
            set
            {
                this.dualGrid.ApplyBackColorExtendedVideos = value;
            }
        }

        /// <summary>
        /// Read live from the wrapper each time, so it reflects the filter currently applied to the
        /// grid.
        /// </summary>
        public bool IsFilterApplied
        {
            get { return this.dualGrid.IsFilterApplied; }
        }

        /// <summary>
        /// Re-reads model.searchParams on every access, so column visibility and tooltips follow
        /// the model's current search type with no cached copy.
        /// </summary>
        private SearchEventType searchEventType
        {
            get
            {
                return GetSearchEventType();
            }
        }


        
        #region Constructor

        /// <summary>
        /// Order matters: InitializeComponent must create the grid and both views before the
        /// wrapper can wrap them, and the handlers are wired before DoResize picks the starting
        /// view and layout.
        /// </summary>
        public UCEventsList()
        {
            this.InitializeComponent();

            // Hidden at first; DoResize shows it only in the maximized state.
            this.panelBottom.Visible = false;
            this.bindingSource.Parent = this;

            // The wrapper gets both views so it can switch between them and answer selection
            // queries for whichever is active.
            this.dualGrid = new DualGridEventsList(this.gridControl, this.tileView, this.gridView);

            // Action requests raised by the wrapper are routed to the public action methods of
            // this control; OnDisposing removes each of these subscriptions.
            this.dualGrid.PlayEvent += PlayEvent;
            this.dualGrid.ReviewEvent += ReviewEvent;
            this.dualGrid.ExportEvent += ExportEvent;
            this.dualGrid.EmailEvent += EmailEvent;
            this.dualGrid.LockEvent += LockEvent;
            this.dualGrid.ShowHideMoreInfo += ShowHideMoreInfo;
            this.dualGrid.LaunchMultipleEvents += LaunchMultipleEvents;
            this.dualGrid.LaunchWifiRequests += LaunchWifiRequests;

            // Pull-style callbacks the wrapper calls for data: event thumbnails, unlock
            // eligibility, the current search type and image streaming, each answered by the
            // model.
            this.dualGrid.GetEventImage += GetEventImage;
            this.dualGrid.CanEventBeUnlocked += CanEventBeUnlocked;
            this.dualGrid.GetSearchEventType += GetSearchEventType;
            this.dualGrid.StreamImages += StreamImages;

            // Overrides the width of 90 that the designer gives the play column.
            this.col_play.Width = 106;

            // At a download point the vehicle and driver cannot be reassigned in the grid, so both
            // lookup editors become read-only; their save handlers below are still attached.
            if (MainSettings.IsDownloadPoint)
            {
                this.repositoryItemLookUpEdit_Vehicles.ReadOnly = true;
                this.repositoryItemLookUpEdit_Drivers.ReadOnly = true;
            }

            // The key handlers hold off EditValueChanged saves while a key is down and save once
            // on Enter; see the handlers further down.
            this.repositoryItemLookUpEdit_Vehicles.EditValueChanged += repositoryItemLookUpEdit_Vehicles_EditValueChanged;
            this.repositoryItemLookUpEdit_Vehicles.KeyDown += repositoryItemLookUpEdit_Vehicles_KeyDown;
            this.repositoryItemLookUpEdit_Vehicles.KeyUp += repositoryItemLookUpEdit_Vehicles_KeyUp;

            this.repositoryItemLookUpEdit_Drivers.EditValueChanged += repositoryItemLookUpEdit_Drivers_EditValueChanged;
            this.repositoryItemLookUpEdit_Drivers.KeyDown += repositoryItemLookUpEdit_Drivers_KeyDown;
            this.repositoryItemLookUpEdit_Drivers.KeyUp += repositoryItemLookUpEdit_Drivers_KeyUp;

            // Supplies custom tooltip text for the status and extended-videos cells.
            this.toolTipController.GetActiveObjectInfo += toolTipController_GetActiveObjectInfo;

            // Applies the starting layout for the current maximized state: panel visibility,
            // navigator text and the active view.
            this.DoResize();
        }
        #endregion 

        #region Actions

        /// <summary>
        /// Plays the selected event. It returns without doing anything when a play is already
        /// running, nothing is selected, or the model refuses to unlock the row. On failure the
        /// model's message is shown if it is not empty, and RequestRestore still runs before
        /// returning.
        /// </summary>
        public void PlayEvent()
        { 
            if (this.isPlayingEvent)
                return;

            DataRow EventLine = this.dualGrid.GetSelectedRow();
            if (EventLine == null)
                return;

            if (!this.model.UnlockEvent(EventLine))
                return;

            // Set only after the unlock succeeds, so a refused unlock does not leave the guard
            // raised.
            this.isPlayingEvent = true;

            string message;
            if (!this.model.PlayEvent(EventLine, out message))
            {
                // Cleared before the message box, so the guard is released on the failure path as
                // well as after success.
                this.isPlayingEvent = false;

                if (message != string.Empty)
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);

                RequestRestore();
                return;
            }

            // Redraws the selected row so any values the model changed during playback show up.
            this.dualGrid.RefreshRow();

            this.RequestRestore();

            this.isPlayingEvent = false;
        }

        /// <summary>
        /// Review is not offered at download points. After an unlock, RequestRestore runs whether
        /// or not the review succeeded.
        /// </summary>
        public void ReviewEvent()
        {
            if (MainSettings.IsDownloadPoint)
                return;

            DataRow EventLine = this.dualGrid.GetSelectedRow();
            if (EventLine == null)
                return;

            if (!this.model.UnlockEvent(EventLine))
                return;

            string message;
            if (!this.model.ReviewEvent(EventLine, out message))
            {
                if (message != string.Empty)
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.RequestRestore();
        }

        /// <summary>
        /// Same unlock-then-delegate pattern as PlayEvent, but with no row refresh and no
        /// RequestRestore afterwards.
        /// </summary>
        public void ExportEvent()
        {
            DataRow EventLine = this.dualGrid.GetSelectedRow();
            if (EventLine == null)
                return;

            if (!this.model.UnlockEvent(EventLine))
                return;

            string message;
            if (!this.model.ExportEvent(EventLine, out message))
            {
                if (message != string.Empty)
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as ExportEvent, except that RequestRestore runs after the email attempt whatever
        /// its outcome.
        /// </summary>
        public void EmailEvent()
        {
            DataRow EventLine = this.dualGrid.GetSelectedRow();
            if (EventLine == null)
                return;

            if (!this.model.UnlockEvent(EventLine))
                return;

            string message;
            if (!this.model.EmailEvent(EventLine, out message))
            {
                if (message != string.Empty)
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            RequestRestore();
        }

        /// <summary>
        /// Unlike most actions it asks for no unlock. The model gets the focused row handle as well
        /// as the row, and RequestRestore runs once a row is selected.
        /// </summary>
        public void EditEvent()
        {
            DataRow EventLine = this.dualGrid.GetSelectedRow();
            if (EventLine == null)
                return;

            string message;
            if (!this.model.EditEvent(EventLine, this.dualGrid.FocusedRowHandle(), out message))
            {
                if (message != string.Empty)
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.RequestRestore();
        }

        /// <summary>
        /// Unlocks the selected event, then lets the model open its attachments; there is no
        /// restore afterwards.
        /// </summary>
        public void LaunchAttachments()
        {
            DataRow EventLine = this.dualGrid.GetSelectedRow();
            if (EventLine == null)
                return;

            if (!this.model.UnlockEvent(EventLine))
                return;

            string message;
            if (!this.model.LaunchAttachments(EventLine, out message))
            {
                if (message != string.Empty)
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlocks the selected event, then lets the model open the GPS tracker for it; there is no
        /// restore afterwards.
        /// </summary>
        public void LaunchGpsTracker()
        {
            DataRow EventLine = this.dualGrid.GetSelectedRow();
            if (EventLine == null)
                return;

            if (!this.model.UnlockEvent(EventLine))
                return;

            string message;
            if (!this.model.LaunchGpsTracker(EventLine, out message))
            {
                if (message != string.Empty)
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for no unlock before delegating; RequestRestore runs after any attempt that had a
        /// selection.
        /// </summary>
        public void LaunchMultipleEvents()
        {
            DataRow EventLine = this.dualGrid.GetSelectedRow();
            if (EventLine == null)
                return;

            string message;
            if (!this.model.LaunchMultipleEvents(EventLine, out message))
            {
                if (message != string.Empty)
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            RequestRestore();
        }

        /// <summary>
        /// Passes the selected row, or null when nothing is selected, so the model handles the
        /// no-selection case itself; unlike the other actions it does not return early.
        /// </summary>
        public void LaunchWifiRequests()
        {
            DataRow EventLine = this.dualGrid.GetSelectedRow();
            if (EventLine == null)
                this.model.LaunchWifiRequests(null);
            else
                this.model.LaunchWifiRequests(EventLine);

            this.RequestRestore();
        }

        /// <summary>
        /// Assigns a vehicle to the selected event and returns true only when the model saved it
        /// with UpdateOk. Checks run in this order: a selection exists, the id is not zero, the
        /// user has save permission (a message is shown otherwise), and the row unlocks. A false
        /// result makes the lookup-based caller roll the editor back to its old value.
        /// </summary>
        public bool SaveVehicle(int vehicleID, string vehicleName)
        {
            DataRow EventLine = this.dualGrid.GetSelectedRow();
            if (EventLine == null)
                return false;

            // Zero is what the private SaveVehicle(LookUpEdit) passes when the lookup's EditValue
            // cannot be converted to an integer.
            if (vehicleID == 0)
                return false;

            if (!this.model.PermsSaveEvent(EventLine))
            {
                MessageBox.Show("You don't have permissions to run this operation !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!this.model.UnlockEvent(EventLine))
                return false;

            // The wait form opens before the model call and is closed on each path below; on
            // success it is shown again with the confirmation text.
            WaitManager.ShowForm();

            UpdateStatus updateStatus;
            if (this.model.SaveVehicle(EventLine, vehicleID, vehicleName, out updateStatus))
            {
                // The model call went through but the row was changed or removed elsewhere.
                // GetOptimisticUpdateMessage gets true for Modified and false otherwise, and the
                // host is asked to reload so the grid matches the stored data.
                if (updateStatus != UpdateStatus.UpdateOk)
                {
                    WaitManager.CloseForm();

                    string message = CommonStrings.GetOptimisticUpdateMessage("event", updateStatus == UpdateStatus.Modified);
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (this.OnRequestLoadData != null)
                        this.OnRequestLoadData(this, new LoadEventsArgs());
                    return false;
                }

                WaitManager.CloseForm();
                // The wait manager is reused to show the saved confirmation.
                WaitManager.ShowForm("The event has been saved !");
                return true;
            }

            WaitManager.CloseForm();
            return false;
        }

        /// <summary>
        /// Mirrors SaveVehicle for the driver column, with the same order of checks, the same
        /// wait-form handling and the same reload on a concurrency conflict.
        /// </summary>
        public bool SaveDriver(int driverID, string driverName)
        {
            DataRow EventLine = this.dualGrid.GetSelectedRow();
            if (EventLine == null)
                return false;

            // Zero arrives when the driver lookup's value cannot be converted, so nothing is
            // saved.
            if (driverID == 0)
                return false;

            if (!this.model.PermsSaveEvent(EventLine))
            {
                MessageBox.Show("You don't have permissions to run this operation !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!this.model.UnlockEvent(EventLine))
                return false;

            WaitManager.ShowForm();

            UpdateStatus updateStatus;
            if (this.model.SaveDriver(EventLine, driverID, driverName, out updateStatus))
            {
                if (updateStatus != UpdateStatus.UpdateOk)
                {
                    WaitManager.CloseForm();

                    string message = CommonStrings.GetOptimisticUpdateMessage("event", updateStatus == UpdateStatus.Modified);
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (this.OnRequestLoadData != null)
                        this.OnRequestLoadData(this, new LoadEventsArgs());
                    return false;
                }

                WaitManager.CloseForm();
                WaitManager.ShowForm("The event has been saved !");
                return true;
            }

            WaitManager.CloseForm();
            return false;
        }

        /// <summary>
        /// Sends the selected event to the model's LockEvent without asking for an unlock first; it
        /// does nothing at download points. On success only the current row is redrawn.
        /// </summary>
        public void LockEvent()
        {
            if (MainSettings.IsDownloadPoint)
                return;

            DataRow EventLine = this.dualGrid.GetSelectedRow();
            if (EventLine == null)
                return;

            string message;
            UpdateStatus updateStatus;
            if (!this.model.LockEvent(EventLine, out updateStatus, out message))
            {
                if (message != string.Empty)
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // A reload is requested only for Deleted, because that row no longer exists; other
                // failures just show the message.
                if (updateStatus == UpdateStatus.Deleted && this.OnRequestLoadData != null)
                    this.OnRequestLoadData(this, new LoadEventsArgs());
            }
            else
                this.dualGrid.RefreshRow();
        }

        /// <summary>
        /// Passes every selected row to the model. The list reloads only when the model reports
        /// that the delete succeeded. The model's OnBeforeDeleteSelected callback is handled by
        /// DeleteSelectedEvents below, which removes the grid rows.
        /// </summary>
        public void DeleteEvents()
        {
            List<DataRow> SelectedEventLines = this.dualGrid.GetSelectedRows();

            if (this.model.DeleteSelectedEvents(SelectedEventLines))
            {
                object sender = new object();
                if (this.OnRequestLoadData != null)
                    this.OnRequestLoadData(sender, new LoadEventsArgs());
            }
        }

        /// <summary>
        /// populateReviews is true when called from the "with Reviews" button and false from the
        /// plain print button.
        /// </summary>
        public void PrintEvents(bool populateReviews)
        {
            List<DataRow> SelectedEventLines = this.dualGrid.GetSelectedRows();
            this.model.PrintEvents(SelectedEventLines, populateReviews);
        }

        /// <summary>
        /// Makes the vehicle or driver column of the grid view read-only; any other fleet type
        /// changes nothing.
        /// </summary>
        internal void DisableFleetColumn(FleetType fleetType)
        {
            if (fleetType == FleetType.Vehicles)
                this.col_vehicle_id.OptionsColumn.ReadOnly = true;
            else if (fleetType == FleetType.Drivers)
                this.col_driver_id.OptionsColumn.ReadOnly = true;
        }

        /// <summary>
        /// Two overloads, so that the model's OnSetLineFocusByRowHandle and OnSetLineFocusByRowData
        /// can both bind to SetLineFocus.
        /// </summary>
        public void SetLineFocus(int rowHandle)
        {
            this.dualGrid.FocusRowHandle(rowHandle);
        }

        public void SetLineFocus(DataRow EventLine)
        {
            this.dualGrid.FocusRowHandle(EventLine);
        }

        /// <summary>
        /// Returns the wrapper's selected row; callers must handle null when nothing is selected.
        /// </summary>
        public DataRow GetEventLine()
        {
            return this.dualGrid.GetSelectedRow();
        }

        public int GetSelectedEventsNumber()
        {
            return this.dualGrid.GetSelectedRowsNumber();
        }

        public List<DataRow> GetSelectedEvents()
        {
            return this.dualGrid.GetSelectedRows();
        }

        /// <summary>
        /// Enables or disables bottom-panel buttons from the current selection count. It follows
        /// the same search-type conditions that InitializeBottomPanel uses to create the print and
        /// delete buttons.
        /// </summary>
        public void CheckPermissions()
        {
            // The selection button is enabled with no condition.
            this.panelBottom.EnableButton("BtnSelect");

            int iEvents = this.GetSelectedEventsNumber();

            if (this.model.searchParams.searchEventType == SearchEventType.X1)
            { 
                // With zero selected events there is nothing to export, so both print buttons are
                // disabled.
                if (iEvents < 1)
                {
                    this.panelBottom.DisableButton("BtnPrint", DisableScope.None);
                    this.panelBottom.DisableButton("BtnPrintReviews", DisableScope.None);
                }
                else
                {
                    this.panelBottom.EnableButton("BtnPrint");
                    this.panelBottom.EnableButton("BtnPrintReviews");
                }
            }

            // Same condition as the creation of BtnDelete. With at least one selection, the
            // button's enabled state comes from PermsDeleteEvents on the selected rows, using the
            // Permission scope.
            if (GlobalSettings.C_IS_BASE_STATION ||
                this.model.searchParams.searchEventType == SearchEventType.X1 ||
                this.model.searchParams.searchEventType == SearchEventType.D4Event
                )
            {
                if (iEvents < 1)
                    this.panelBottom.DisableButton("BtnDelete", DisableScope.None);
                else
                    this.panelBottom.EnableDisableButton("BtnDelete", this.model.PermsDeleteEvents(this.GetSelectedEvents()), DisableScope.Permission);
            }
        }

        /// <summary>
        /// Clears the grid filters through the wrapper; IsFilterApplied reflects the result.
        /// </summary>
        public void ResetFilters()
        {
            this.dualGrid.ResetFilters();
        }

        /// <summary>
        /// Sets the layout for the maximized or restored state. SwitchView gets the negated flag,
        /// so SwitchView(true) is called when the control is restored; the designer starts with
        /// tileView as the main view.
        /// </summary>
        protected override void DoResize()
        {
            this.panelBottom.Visible = this.isMaximized;

            // For example, on record 3 of 50 the maximized text is "Record 3 of 50" and the
            // restored text is "3 of 50".
            this.gridControl.EmbeddedNavigator.TextStringFormat = this.isMaximized ? "Record {0} of {1}" : "{0} of {1}";

            this.dualGrid.SwitchView(!this.isMaximized);

            // On maximize, the remembered more-info state is reapplied and selection mode is
            // turned off, which also resets the BtnSelect caption.
            if (this.isMaximized)
            {
                this.ShowHideMoreInfo(this.showMoreInfo);
                this.ShowHideSelection(false);
            }
        }
        #endregion

        #region Loadings

        /// <summary>
        /// Runs when the base model is attached. It rebinds the grid from the designer dataset to
        /// the model's EventsView, subscribes to the model's callbacks and builds the bottom panel.
        /// </summary>
        protected override void ModelAdded()
        {
            this.model = (EventsModel)this.baseModel;

            this.bindingSource.DataSource = this.model.EventsView;

            this.model.OnRefreshFocusedLine += RefreshFocusedLine;
            this.model.OnSetLineFocusByRowHandle += this.SetLineFocus;
            this.model.OnSetLineFocusByRowData += this.SetLineFocus;
            this.model.OnUnlockEvents += UnlockEvents;
            this.model.OnBeforeDeleteSelected += DeleteSelectedEvents;

            // Must come after the model is assigned, because the set of buttons depends on
            // model.searchParams.
            this.InitializeBottomPanel();
        }

        /// <summary>
        /// Raises the wrapper's loadingData flag while the lookup editors are set up, so any value
        /// changes during setup are ignored by the EditValueChanged handlers. The flag is cleared
        /// before thumbnail streaming is started.
        /// </summary>
        internal protected override void LoadData()
        {
            this.dualGrid.loadingData = true;
            
            if (!this.dataLoaded)
            {
                this.InitEditors();

                this.dataLoaded = false;
            }

            this.dualGrid.loadingData = false;

            // Starts thumbnail streaming through the wrapper, which calls back into StreamImages.
            dualGrid.DoStreamImages();
        }

        /// <summary>
        /// Detaches the model callbacks wired in ModelAdded, plus the tooltip and wrapper handlers
        /// wired in the constructor, so those events no longer reference this control. It then
        /// disposes the wrapper before the base class cleans up.
        /// </summary>
        protected override void OnDisposing()
        {
            // The model is null when no model was ever attached, so its unsubscriptions are
            // skipped.
            if (this.model != null)
            {
                this.model.OnRefreshFocusedLine -= RefreshFocusedLine;
                this.model.OnSetLineFocusByRowData -= this.SetLineFocus;
                this.model.OnSetLineFocusByRowHandle -= this.SetLineFocus;
                this.model.OnUnlockEvents -= UnlockEvents;
                this.model.OnBeforeDeleteSelected -= DeleteSelectedEvents;
            }

            this.toolTipController.GetActiveObjectInfo -= toolTipController_GetActiveObjectInfo;

            this.dualGrid.PlayEvent -= PlayEvent;
            this.dualGrid.ReviewEvent -= ReviewEvent;
            this.dualGrid.ExportEvent -= ExportEvent;
            this.dualGrid.EmailEvent -= EmailEvent;
            this.dualGrid.LockEvent -= LockEvent;
            this.dualGrid.ShowHideMoreInfo -= ShowHideMoreInfo;
            this.dualGrid.LaunchMultipleEvents -= LaunchMultipleEvents;
            this.dualGrid.LaunchWifiRequests -= LaunchWifiRequests;

            this.dualGrid.GetEventImage -= GetEventImage;
            this.dualGrid.CanEventBeUnlocked -= CanEventBeUnlocked;
            this.dualGrid.GetSearchEventType -= GetSearchEventType;
            this.dualGrid.StreamImages -= StreamImages;

            this.dualGrid.Dispose();
            base.OnDisposing();
        }

        #endregion 

        #region Frontend

        /// <summary>
        /// Called from LoadData to set up both fleet lookup editors.
        /// </summary>
        private void InitEditors()
        {
            this.InitVehicles();
            this.InitDrivers();
        }

        /// <summary>
        /// Configures the vehicle lookup editor through CommonEditors for the EventsPlayer module.
        /// </summary>
        private void InitVehicles()
        {
            CommonEditors.Set_Vehicles(SoftwareModules.EventsPlayer,
                                        new RepositoryItemLookUpEdit[]{ this.repositoryItemLookUpEdit_Vehicles }, 
                                        false);
        }

        /// <summary>
        /// Configures the driver lookup editor through CommonEditors for the EventsPlayer module.
        /// </summary>
        private void InitDrivers()
        {
            CommonEditors.Set_Drivers(SoftwareModules.EventsPlayer, 
                                        new RepositoryItemLookUpEdit[]{ this.repositoryItemLookUpEdit_Drivers },
                                        false);
        }

        /// <summary>
        /// Handles the model's OnRefreshFocusedLine by redrawing gridView's focused row directly,
        /// not through the wrapper.
        /// </summary>
        private void RefreshFocusedLine(object sender, EventArgs e)
        {
            this.gridView.RefreshRow(this.gridView.FocusedRowHandle);
        }

        /// <summary>
        /// For a single event only the current row is redrawn; otherwise the whole data set is
        /// refreshed, because several rows may have changed.
        /// </summary>
        private void UnlockEvents(object sender, UnlockEventsArgs e)
        {
            if (e.singleEvent)
                this.dualGrid.RefreshRow();
            else
                this.dualGrid.RefreshData();
        }

        /// <summary>
        /// Adapts the model's event arguments to the list-based overload below.
        /// </summary>
        private void DeleteSelectedEvents(object sender, SelectedEventsArgs e)
        {
            this.DeleteSelectedEvents(e.SelectedEvents);
        }

        #endregion

        #region Control events

        /// <summary>
        /// Reads the new id (0 when it cannot be converted) and the name from the lookup's
        /// vehicle_name column, then calls the public save.
        /// </summary>
        private void SaveVehicle(LookUpEdit lookupEdit)
        {
            int vehicle_id = Conversion.ToInteger(lookupEdit.EditValue, 0);
            string vehicle_name = Conversion.ToString(lookupEdit.GetColumnValue("vehicle_name"));

            if (!this.SaveVehicle(vehicle_id, vehicle_name))
            {
                // The rollback to OldEditValue runs with loadingData raised, so it does not fire
                // another save through EditValueChanged.
                this.dualGrid.loadingData = true;
                lookupEdit.EditValue = lookupEdit.OldEditValue;
                this.dualGrid.loadingData = false;
            }
        }

        /// <summary>
        /// Skips while loadingData is set: during LoadData setup, during a rollback, and while a
        /// key is held in the editor.
        /// </summary>
        private void repositoryItemLookUpEdit_Vehicles_EditValueChanged(object sender, EventArgs e)
        {
            if (this.dualGrid.loadingData)
                return;

            LookUpEdit lookupEdit = (LookUpEdit)sender;
            this.SaveVehicle(lookupEdit);
        }

        /// <summary>
        /// Raising the flag while typing stops each keystroke's value change from saving; the save
        /// happens on Enter in KeyUp instead.
        /// </summary>
        private void repositoryItemLookUpEdit_Vehicles_KeyDown(object sender, KeyEventArgs e)
        {
            this.dualGrid.loadingData = true;
        }

        /// <summary>
        /// Clears the flag on any key release, but only Enter starts a save.
        /// </summary>
        private void repositoryItemLookUpEdit_Vehicles_KeyUp(object sender, KeyEventArgs e)
        {
            this.dualGrid.loadingData = false;

            if (e.KeyCode == Keys.Enter)
            {
                LookUpEdit lookupEdit = (LookUpEdit)sender;
                this.SaveVehicle(lookupEdit);
            }
        }

        /// <summary>
        /// Mirrors SaveVehicle(LookUpEdit) for drivers, taking the name from the lookup's
        /// driver_name column and rolling back the same way on failure.
        /// </summary>
        private void SaveDriver(LookUpEdit lookupEdit)
        {
            int driver_id = Conversion.ToInteger(lookupEdit.EditValue, 0);
            string driver_name = Conversion.ToString(lookupEdit.GetColumnValue("driver_name"));

            if (!this.SaveDriver(driver_id, driver_name))
            {
                this.dualGrid.loadingData = true;
                lookupEdit.EditValue = lookupEdit.OldEditValue;
                this.dualGrid.loadingData = false;
            }
        }

        /// <summary>
        /// Same guard as the vehicle handler, so rollbacks, setup and typing do not save.
        /// </summary>
        private void repositoryItemLookUpEdit_Drivers_EditValueChanged(object sender, EventArgs e)
        {
            if (this.dualGrid.loadingData)
                return;

            LookUpEdit lookupEdit = (LookUpEdit)sender;
            this.SaveDriver(lookupEdit);
        }

        /// <summary>
        /// Holds off saves while typing in the driver lookup.
        /// </summary>
        private void repositoryItemLookUpEdit_Drivers_KeyDown(object sender, KeyEventArgs e)
        {
            this.dualGrid.loadingData = true;
        }

        /// <summary>
        /// Clears the flag on release and saves only when Enter was pressed.
        /// </summary>
        private void repositoryItemLookUpEdit_Drivers_KeyUp(object sender, KeyEventArgs e)
        {
            this.dualGrid.loadingData = false;

            if (e.KeyCode == Keys.Enter)
            {
                LookUpEdit lookupEdit = (LookUpEdit)sender;
                this.SaveDriver(lookupEdit);
            }
        }

        #endregion 

        #region Button Clicks

        /// <summary>
        /// In the restored state, selection mode is forced off and the caption is left unchanged.
        /// When maximized, the requested state is applied and the BtnSelect caption names the
        /// opposite action.
        /// </summary>
        private void ShowHideSelection(bool show)
        {
            if (!this.isMaximized)
            {
                this.gridView.SelectionActivated = false;
                return;
            }

            this.gridView.SelectionActivated = show;

            string caption = this.gridView.SelectionActivated ? "Hide Selection" : "Show Selection";
            this.panelBottom.ChangeText("BtnSelect", caption);
        }

        /// <summary>
        /// Toggle used by the BtnSelect button.
        /// </summary>
        private void ShowHideSelection()
        {
            this.ShowHideSelection(!this.gridView.SelectionActivated);
        }

        /// <summary>
        /// Toggle used by the wrapper's ShowHideMoreInfo request. It flips the stored flag first,
        /// then applies the new state.
        /// </summary>
        private void ShowHideMoreInfo()
        {
            this.showMoreInfo = !this.showMoreInfo;

            if (!this.showMoreInfo)
                this.HideMoreInfo();
            else
                this.ShowMoreInfo();
        }

        /// <summary>
        /// Applies a given state and stores it; DoResize uses this to reapply the remembered state
        /// after maximizing.
        /// </summary>
        private void ShowHideMoreInfo(bool showMoreInfo)
        {
            if (!showMoreInfo)
                this.HideMoreInfo();
            else
                this.ShowMoreInfo();

            this.showMoreInfo = showMoreInfo;
        }

        /// <summary>
        /// Hides the extra columns in both views but keeps some by search type: X1 keeps max
        /// g-force, X1 and Gps keep max speed, D4Video keeps duration, and Gps keeps end date. It
        /// also hides grid-only columns for some types: reviews for D4Video, export for Gps, email
        /// for D4Video and Gps, and extended videos for every type except X1. ShowMoreInfo shows
        /// none of these again.
        /// </summary>
        private void HideMoreInfo()
        {
            if (this.searchEventType != SearchEventType.X1)
            {
                this.col_gforce_max.Visible = false;
                this.tile_col_gforce_max.Visible = false;
            }
            if (this.searchEventType != SearchEventType.X1 &&
                this.searchEventType != SearchEventType.Gps)
            {
                this.col_speed_max.Visible = false;
                this.tile_col_speed_max.Visible = false;
            }
            if (this.searchEventType == SearchEventType.D4Video)
                this.col_reviews.Visible = false;

            if (this.searchEventType == SearchEventType.Gps)
                this.col_export.Visible = false;

            if (this.searchEventType == SearchEventType.D4Video ||
                this.searchEventType == SearchEventType.Gps)
                this.col_email.Visible = false;

            if (this.searchEventType != SearchEventType.X1)
                this.col_extended_videos.Visible = false;

            this.col_speed_avg.Visible = false;
            this.tile_col_speed_avg.Visible = false;
            this.col_gforce_trigger.Visible = false;
            this.tile_col_gforce_trigger.Visible = false;
            this.col_location_name.Visible = false;
            this.tile_col_location_name.Visible = false;
            this.col_department_name.Visible = false;
            this.tile_col_department_name.Visible = false;
            this.col_serial_number.Visible = false;
            this.tile_col_serial_number.Visible = false;


            if (this.searchEventType != SearchEventType.D4Video)
            {
                this.col_duration.Visible = false;
                this.tile_col_duration.Visible = false;
            }
            if (this.searchEventType != SearchEventType.Gps)
            {
                this.col_end_date.Visible = false;
                this.tile_col_end_date.Visible = false;
            }
            this.col_download_date.Visible = false;
            this.tile_col_download_date.Visible = false;
            this.col_event_size.Visible = false;
            this.tile_col_event_size.Visible = false;

            this.col_history_log.Visible = false;
            this.tile_col_history_log.Visible = false;
            this.col_history_date.Visible = false;
            this.tile_col_history_date.Visible = false;
        }

        /// <summary>
        /// Appends the extra columns after the last visible column of each view, giving each the
        /// next index. For example, if the highest visible grid index is 9, an X1 search places
        /// trigger g-force at 10, average speed at 11, location at 12, department at 13, device at
        /// 14, download date at 15, size at 16 and history at 17 and 18.
        /// </summary>
        private void ShowMoreInfo()
        {
            int lastVisibleIndex = -1;
            int lastTileVisibleIndex = -1;

            for (int i = 0; i < this.gridView.Columns.Count; i++)
            {
                if (!this.gridView.Columns[i].Visible)
                    continue;

                // Uses the maximum VisibleIndex rather than the loop position, because the order
                // of Columns is not the display order.
                lastVisibleIndex = Math.Max(this.gridView.Columns[i].VisibleIndex, lastVisibleIndex);
            }

            for (int i = 0; i < this.tileView.Columns.Count; i++)
            {
                if (!this.tileView.Columns[i].Visible)
                    continue;

                // The tile view keeps its own count, since its column set and indices are separate
                // from the grid view's.
                lastTileVisibleIndex = Math.Max(this.tileView.Columns[i].VisibleIndex, lastTileVisibleIndex);
            }

            // Moves past the last visible column; when none is visible, -1 becomes 0 and the
            // extras start at the front.
            lastVisibleIndex++;
            lastTileVisibleIndex++;

            if (this.searchEventType == SearchEventType.X1)
            {
                this.col_gforce_trigger.VisibleIndex = lastVisibleIndex++;
                this.col_gforce_trigger.Visible = true;

                this.tile_col_gforce_trigger.VisibleIndex = lastTileVisibleIndex++;
                this.tile_col_gforce_trigger.Visible = true;
            }

            if (this.searchEventType == SearchEventType.X1 ||
                this.searchEventType == SearchEventType.Gps)
            {
                this.col_speed_avg.VisibleIndex = lastVisibleIndex++;
                this.col_speed_avg.Visible = true;

                this.tile_col_speed_avg.VisibleIndex = lastTileVisibleIndex++;
                this.tile_col_speed_avg.Visible = true;
            }

            this.col_location_name.VisibleIndex = lastVisibleIndex++;
            this.col_location_name.Visible = true;

            this.tile_col_location_name.VisibleIndex = lastTileVisibleIndex++;
            this.tile_col_location_name.Visible = true;

            this.col_department_name.VisibleIndex = lastVisibleIndex++;
            this.col_department_name.Visible = true;

            this.tile_col_department_name.VisibleIndex = lastTileVisibleIndex++;
            this.tile_col_department_name.Visible = true;

            // Vedr searches leave out the device serial column.
            if (this.searchEventType != SearchEventType.Vedr)
            {
                this.col_serial_number.VisibleIndex = lastVisibleIndex++;
                this.col_serial_number.Visible = true;

                this.tile_col_serial_number.VisibleIndex = lastTileVisibleIndex++;
                this.tile_col_serial_number.Visible = true;
            }

            if (this.searchEventType == SearchEventType.X1)
            {
                this.col_download_date.VisibleIndex = lastVisibleIndex++;
                this.col_download_date.Visible = true;

                this.tile_col_download_date.VisibleIndex = lastTileVisibleIndex++;
                this.tile_col_download_date.Visible = true;
            }

            // Gps searches, and any type not listed here, leave out the event size column.
            if (this.searchEventType == SearchEventType.X1 ||
                this.searchEventType == SearchEventType.D4Event ||
                this.searchEventType == SearchEventType.D4Video ||
                this.searchEventType == SearchEventType.Vedr)
            {
                this.col_event_size.VisibleIndex = lastVisibleIndex++;
                this.col_event_size.Visible = true;

                this.tile_col_event_size.VisibleIndex = lastTileVisibleIndex++;
                this.tile_col_event_size.Visible = true;
            }

            this.col_history_log.VisibleIndex = lastVisibleIndex++;
            this.col_history_log.Visible = true;

            this.tile_col_history_log.VisibleIndex = lastTileVisibleIndex++;
            this.tile_col_history_log.Visible = true;

            this.col_history_date.VisibleIndex = lastVisibleIndex++;
            this.col_history_date.Visible = true;

            this.tile_col_history_date.VisibleIndex = lastTileVisibleIndex++;
            this.tile_col_history_date.Visible = true;
        }
        #endregion 

        #region Dual Grid Events

        /// <summary>
        /// Wrapper callback answered by the model; the wrapper uses it for tile thumbnails.
        /// </summary>
        private Image GetEventImage(DataRow EventLine)
        {
            return this.model.GetEventImage(EventLine);
        }

        /// <summary>
        /// Wrapper callback that lets the model decide whether a row may be unlocked.
        /// </summary>
        private bool CanEventBeUnlocked(DataRow EventLine)
        {
            return this.model.CanEventBeUnlocked(EventLine);
        }
        
        /// <summary>
        /// Also used through the searchEventType property; it reads the model's current search
        /// parameters.
        /// </summary>
        private SearchEventType GetSearchEventType()
        {
            return this.model.searchParams.searchEventType;
        }

        /// <summary>
        /// Image file names of brivedor events are collected before the rows are deleted, because
        /// the row values are read before DeleteSelectedRows runs.
        /// </summary>
        private void DeleteSelectedEvents(List<DataRow> SelectedRows)
        {
            // Names are gathered first, while the rows can still be read.
            List<string> lstFileNames = new List<string>();
            foreach (DataRow EventLine in SelectedRows)
            {
                // Reads event_type_id through .Value, so each selected row is expected to carry a
                // type id.
                int t = EventLine.GetValue<int>("event_type_id").Value;
                // Only types that CommonStrings.IsBrivedorEvent accepts have an image file name to
                // release; empty names are skipped.
                if (CommonStrings.IsBrivedorEvent(t))
                { 
                    string fileName = EventLine.GetText("event_image_filename");
                    if (fileName != string.Empty)
                        lstFileNames.Add(fileName);
                }
            }

            // The wrapper removes the selected rows from the grid.
            this.dualGrid.DeleteSelectedRows(); 

            // After the rows are gone, each collected image name is released through the model,
            // once per name.
            foreach (string fileName in lstFileNames)
                this.model.UnsetEventImage(fileName);
        }

        /// <summary>
        /// Does nothing on a base station. Any exception from the model's streaming is discarded,
        /// so thumbnail loading does not reach the grid's event handling.
        /// </summary>
        private void StreamImages(ThumbnailStreamCollection streamCollection)
        {
            if (GlobalSettings.C_IS_BASE_STATION)
                return;

            try
            {
                this.model.StreamEventImages(streamCollection);
            }
            catch    
            { 
            }
        }
        #endregion

        #region Bottom Panel

        /// <summary>
        /// Builds the buttons from the search type at attach time. BtnSelect is always added, the
        /// two print buttons are added for X1 when not running as DrivePad, and BtnDelete is added
        /// on a base station or for X1 and D4Event. CheckPermissions and ShowHideSelection find
        /// these buttons by name.
        /// </summary>
        private void InitializeBottomPanel()
        {
            List<ButtonInfo> panelButtons = new List<ButtonInfo>();

            panelButtons.Add(new ButtonInfo()
            {
                Text = "Show Selection",
                Name = "BtnSelect",
                MouseEventHandler = (s, e) =>
                {
                    this.ShowHideSelection();
                }
            });

            // The print buttons exist only under this condition; CheckPermissions toggles them by
            // name for X1 searches.
            if (this.model.searchParams.searchEventType == SearchEventType.X1 &&
                !MainSettings.RunAsDrivePad)
            {
                panelButtons.Add(new ButtonInfo()
                {
                    Text = "Export/Print Selected Events",
                    Name = "BtnPrint",
                    MouseEventHandler = (s, e) =>
                    {
                        this.PrintEvents(false);
                    }
                });

                panelButtons.Add(new ButtonInfo()
                {
                    Text = "Export Selected Events with Reviews",
                    Name = "BtnPrintReviews",
                    MouseEventHandler = (s, e) =>
                    {
                        this.PrintEvents(true);
                    }
                });
            }

            if (GlobalSettings.C_IS_BASE_STATION ||
                this.model.searchParams.searchEventType == SearchEventType.X1 ||
                this.model.searchParams.searchEventType == SearchEventType.D4Event)
            {
                string buttonText = "Delete Selected ";
                // The caption ends in "Videos" only for D4Video searches, which reach this block
                // only on a base station.
                if (this.model.searchParams.searchEventType != SearchEventType.D4Video)
                    buttonText += " Events";
                else
                    buttonText += " Videos";

                panelButtons.Add(new ButtonInfo()
                {
                    Text = buttonText,
                    Name = "BtnDelete",
                    MouseEventHandler = (s, e) =>
                    {
                        this.DeleteEvents();
                    }
                });
            }
            
            // Hands the button list to the panel, which creates the buttons and their click
            // handlers.
            this.panelBottom.InitializePanel(panelButtons, 200, false);
        }
        #endregion 

        #region Customize Cell Hover

        /// <summary>
        /// Outer tooltip handler: any exception while building the tooltip is discarded, so
        /// hovering raises no error.
        /// </summary>
        void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                this.toolTipController_GetActiveObjectInfo(e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a tooltip only for row cells of the grid view under the mouse. The status column
        /// maps event_status to text, and the extended-videos column (X1 searches only) maps the
        /// EventsRequest status. Any other value leaves the text empty, so e.Info is not set.
        /// </summary>
        void toolTipController_GetActiveObjectInfo(ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != this.gridControl)
                return;

            ToolTipControlInfo info = null;
            // The cast yields null for a view under the mouse that is not a GridView, which ends
            // the handler.
            DevExpress.XtraGrid.Views.Grid.GridView view = this.gridControl.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view == null)
                return;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell && hitInfo.Column != null)
            {
                string tooltipText = string.Empty;
                if (hitInfo.Column.Name == this.col_event_status.Name)
                {
                    DataRow EventLine = view.GetDataRow(hitInfo.RowHandle);
                    if (EventLine == null)
                        return;

                    // Reads event_status through .Value, so a status cell is expected to hold a
                    // value; unlisted statuses get no text.
                    int status_id = EventLine.GetValue<int>("event_status").Value;
                    if (status_id == (int)EventStatus.NotViewed)
                        tooltipText = "Not viewed";
                    else if (status_id == (int)EventStatus.Viewed)
                        tooltipText = "Viewed";
                    else if (status_id == (int)EventStatus.NothingImportant)
                        tooltipText = "Reviewed (nothing important)";
                    else if (status_id == (int)EventStatus.Reviewed)
                        tooltipText = "Reviewed";
                    else if (status_id == (int)EventStatus.Incident)
                        tooltipText = "Incident";
                }
                else if (hitInfo.Column.Name == this.col_extended_videos.Name &&

                    this.searchEventType == SearchEventType.X1
                    )
                {
                    DataRow EventLine = view.GetDataRow(hitInfo.RowHandle);
                    if (EventLine == null)
                        return;

                    // EventsRequest.Create derives the request state from the row, and that state
                    // chooses one of three tooltips.
                    EventsRequest eventDetails = EventsRequest.Create(EventLine);
                    if (eventDetails.requestStatus == EventRequestStatus.HasEvents)
                    {
                        tooltipText = "There are videos available for this event" + Environment.NewLine;
                        tooltipText += "Click to make a request for these videos";
                    }
                    else if (eventDetails.requestStatus == EventRequestStatus.PendingRequest)
                    {
                        tooltipText = "There is a pending request for these videos";
                    }
                    else if (eventDetails.requestStatus == EventRequestStatus.EventsAvailable)
                    {
                        tooltipText = "Click to play the extended videos";
                    }
                }

                if (tooltipText != string.Empty)
                {
                    // The key combines the hit type with the row handle; for example, row handle 5
                    // gives "RowCell5".
                    object cellKey = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
                    info = new ToolTipControlInfo(cellKey, tooltipText);
                }
            }

            if (info != null)
            {
                e.Info = info;
            }
        }
        #endregion 

        #region Designer

        /// <summary>
        /// The designer container, disposed in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private quaviVia.DevExpressEx.GridControlEx gridControl;
        private quaviVia.DevExpressEx.GridViewEx gridView;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private quaviVia.DevExpressEx.GridColumnEx col_play;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Play;
        private quaviVia.DevExpressEx.GridColumnEx col_event_type;
        private quaviVia.DevExpressEx.GridColumnEx col_vehicle_id;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Vehicles;
        private quaviVia.DevExpressEx.GridColumnEx col_driver_id;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Drivers;
        private quaviVia.DevExpressEx.GridColumnEx col_event_id;
        private quaviVia.DevExpressEx.GridColumnEx col_record_date;
        private quaviVia.DevExpressEx.GridColumnEx col_gforce_max;
        private quaviVia.DevExpressEx.GridColumnEx col_speed_max;
        private quaviVia.DevExpressEx.GridColumnEx col_event_status;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Status;
        private quaviVia.DevExpressEx.GridColumnEx col_reviews;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Reviews;
        private quaviVia.DevExpressEx.GridColumnEx col_export;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Export;
        private quaviVia.DevExpressEx.GridColumnEx col_email;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Email;
        private quaviVia.DevExpressEx.GridColumnEx col_lock;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Lock;
        private telbeZo.DataSets.Events dataSet;
        private quaviVia.DevExpressEx.GridColumnEx col_end_date;
        private quaviVia.DevExpressEx.GridColumnEx col_more_info;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_MoreInfo;
        private quaviVia.DevExpressEx.GridColumnEx col_gforce_trigger;
        private quaviVia.DevExpressEx.GridColumnEx col_speed_avg;
        private quaviVia.DevExpressEx.GridColumnEx col_location_name;
        private quaviVia.DevExpressEx.GridColumnEx col_department_name;
        private quaviVia.DevExpressEx.GridColumnEx col_serial_number;
        private quaviVia.DevExpressEx.GridColumnEx col_duration;
        private quaviVia.DevExpressEx.GridColumnEx col_download_date;
        private quaviVia.DevExpressEx.GridColumnEx col_event_size;
        private quaviVia.DevExpressEx.GridColumnEx col_history_log;
        private quaviVia.DevExpressEx.GridColumnEx col_history_date;
        private PanelBottom panelBottom;
        private quaviVia.DevExpressEx.ToolTipControllerEx toolTipController;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_play;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGrid;
        private quaviVia.DevExpressEx.GridColumnEx col_extended_videos;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_ExtVideos;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_EventType;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_event_type;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_vehicle_name;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_driver_name;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_event_id;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_record_date;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_gforce_max;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_speed_max;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_end_date;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_gforce_trigger;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_speed_avg;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_location_name;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_department_name;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_serial_number;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_duration;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_download_date;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_event_size;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_history_log;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_history_date;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_vehicle_id;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_driver_id;

        /// <summary>
        /// Disposes the designer components when called with disposing true, then lets the base
        /// class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The grid starts bound through bindingSource to the EventsList table of
        /// the typed Events dataset until ModelAdded rebinds it to the model's view. tileView is
        /// the main view, with a ten-element tile template, and gridView allows multi-select with
        /// selection off at first. Several columns are unbound Object columns whose cell values are
        /// not in the data table. The play column's designer width of 90 is replaced by 106 in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement9 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCEventsList));
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement10 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.tile_col_play = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_vehicle_id = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_event_type = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridControl = new quaviVia.DevExpressEx.GridControlEx();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.dataSet = new telbeZo.DataSets.Events();
            this.tileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tile_col_vehicle_name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_driver_id = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_driver_name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_event_id = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_record_date = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_gforce_max = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_speed_max = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_end_date = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_gforce_trigger = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_speed_avg = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_location_name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_department_name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_serial_number = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_duration = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_download_date = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_event_size = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_history_log = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_history_date = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemPictureEdit_Play = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemLookUpEdit_Vehicles = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_Drivers = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemPictureEdit_Export = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit_Reviews = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit_Status = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit_Email = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit_Lock = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit_MoreInfo = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit_ExtVideos = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemMemoEdit_EventType = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.toolTipController = new quaviVia.DevExpressEx.ToolTipControllerEx();
            this.gridView = new quaviVia.DevExpressEx.GridViewEx();
            this.col_play = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_event_type = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_vehicle_id = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_driver_id = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_event_id = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_record_date = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_gforce_max = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_speed_max = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_end_date = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_event_status = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_reviews = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_export = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_email = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_lock = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_extended_videos = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_more_info = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_gforce_trigger = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_speed_avg = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_location_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_department_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_serial_number = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_duration = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_download_date = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_event_size = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_history_log = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_history_date = new quaviVia.DevExpressEx.GridColumnEx();
            this.panelBottom = new quaviVia.Controls.PanelBottom();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Vehicles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Drivers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Export)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Reviews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Lock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_MoreInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_ExtVideos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_EventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrid)).BeginInit();
            this.SuspendLayout();
            this.tile_col_play.FieldName = "tile_col_play";
            this.tile_col_play.Name = "tile_col_play";
            this.tile_col_play.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.tile_col_play.Visible = true;
            this.tile_col_play.VisibleIndex = 0;
            this.tile_col_vehicle_id.FieldName = "vehicle_id";
            this.tile_col_vehicle_id.Name = "tile_col_vehicle_id";
            this.tile_col_vehicle_id.Visible = true;
            this.tile_col_vehicle_id.VisibleIndex = 2;
            this.tile_col_event_type.FieldName = "tile_col_event_type";
            this.tile_col_event_type.Name = "tile_col_event_type";
            this.tile_col_event_type.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.tile_col_event_type.Visible = true;
            this.tile_col_event_type.VisibleIndex = 1;
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.tileView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit_Play,
            this.repositoryItemLookUpEdit_Vehicles,
            this.repositoryItemLookUpEdit_Drivers,
            this.repositoryItemPictureEdit_Export,
            this.repositoryItemPictureEdit_Reviews,
            this.repositoryItemPictureEdit_Status,
            this.repositoryItemPictureEdit_Email,
            this.repositoryItemPictureEdit_Lock,
            this.repositoryItemPictureEdit_MoreInfo,
            this.repositoryItemPictureEdit_ExtVideos,
            this.repositoryItemMemoEdit_EventType});
            this.gridControl.Size = new System.Drawing.Size(498, 267);
            this.gridControl.TabIndex = 1;
            this.gridControl.ToolTipController = this.toolTipController;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView,
            this.gridView});
            this.bindingSource.DataMember = "EventsList";
            this.bindingSource.DataSource = this.dataSet;
            this.dataSet.DataSetName = "Events";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tileView.Appearance.ItemFocused.BackColor = System.Drawing.Color.Beige;
            this.tileView.Appearance.ItemFocused.BackColor2 = System.Drawing.Color.Beige;
            this.tileView.Appearance.ItemFocused.Options.UseBackColor = true;
            this.tileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tile_col_play,
            this.tile_col_event_type,
            this.tile_col_vehicle_id,
            this.tile_col_vehicle_name,
            this.tile_col_driver_id,
            this.tile_col_driver_name,
            this.tile_col_event_id,
            this.tile_col_record_date,
            this.tile_col_gforce_max,
            this.tile_col_speed_max,
            this.tile_col_end_date,
            this.tile_col_gforce_trigger,
            this.tile_col_speed_avg,
            this.tile_col_location_name,
            this.tile_col_department_name,
            this.tile_col_serial_number,
            this.tile_col_duration,
            this.tile_col_download_date,
            this.tile_col_event_size,
            this.tile_col_history_log,
            this.tile_col_history_date});
            this.tileView.FocusBorderColor = System.Drawing.Color.Transparent;
            this.tileView.GridControl = this.gridControl;
            this.tileView.Name = "tileView";
            this.tileView.OptionsBehavior.ReadOnly = true;
            this.tileView.OptionsTiles.AllowPressAnimation = false;
            this.tileView.OptionsTiles.ColumnCount = 1;
            this.tileView.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileView.OptionsTiles.IndentBetweenGroups = 2;
            this.tileView.OptionsTiles.IndentBetweenItems = 2;
            this.tileView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(4);
            this.tileView.OptionsTiles.ItemSize = new System.Drawing.Size(192, 70);
            this.tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView.OptionsTiles.Padding = new System.Windows.Forms.Padding(3);
            this.tileView.OptionsTiles.ShowGroupText = false;
            this.tileView.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F);
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Text = "element1";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement2.Column = this.tile_col_play;
            tileViewItemElement2.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement2.ImageLocation = new System.Drawing.Point(0, 12);
            tileViewItemElement2.Text = "tile_col_play";
            tileViewItemElement3.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F);
            tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement3.Text = "element3";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileViewItemElement3.TextLocation = new System.Drawing.Point(0, 2);
            tileViewItemElement4.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F);
            tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement4.Text = "element4";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileViewItemElement4.TextLocation = new System.Drawing.Point(110, 14);
            tileViewItemElement5.AnchorElementIndex = 3;
            tileViewItemElement5.AnchorIndent = 1;
            tileViewItemElement5.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F);
            tileViewItemElement5.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement5.Text = "element5";
            tileViewItemElement6.AnchorElementIndex = 4;
            tileViewItemElement6.AnchorIndent = 1;
            tileViewItemElement6.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F);
            tileViewItemElement6.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement6.Text = "element6";
            tileViewItemElement7.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileViewItemElement7.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement7.ImageSize = new System.Drawing.Size(20, 15);
            tileViewItemElement7.Text = "";
            tileViewItemElement8.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileViewItemElement8.ImageLocation = new System.Drawing.Point(-21, 0);
            tileViewItemElement8.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement8.ImageSize = new System.Drawing.Size(20, 15);
            tileViewItemElement8.Text = "";
            tileViewItemElement9.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 6F);
            tileViewItemElement9.Appearance.Normal.ForeColor = System.Drawing.Color.White;
            tileViewItemElement9.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement9.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement9.Image = ((System.Drawing.Image)(resources.GetObject("tileViewItemElement9.Image")));
            tileViewItemElement9.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileViewItemElement9.ImageLocation = new System.Drawing.Point(2, 2);
            tileViewItemElement9.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement9.ImageSize = new System.Drawing.Size(20, 20);
            tileViewItemElement9.Text = "2";
            tileViewItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileViewItemElement9.TextLocation = new System.Drawing.Point(0, -9);
            tileViewItemElement10.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileViewItemElement10.ImageLocation = new System.Drawing.Point(-20, 2);
            tileViewItemElement10.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement10.ImageSize = new System.Drawing.Size(16, 16);
            tileViewItemElement10.Text = "";
            this.tileView.TileTemplate.Add(tileViewItemElement1);
            this.tileView.TileTemplate.Add(tileViewItemElement2);
            this.tileView.TileTemplate.Add(tileViewItemElement3);
            this.tileView.TileTemplate.Add(tileViewItemElement4);
            this.tileView.TileTemplate.Add(tileViewItemElement5);
            this.tileView.TileTemplate.Add(tileViewItemElement6);
            this.tileView.TileTemplate.Add(tileViewItemElement7);
            this.tileView.TileTemplate.Add(tileViewItemElement8);
            this.tileView.TileTemplate.Add(tileViewItemElement9);
            this.tileView.TileTemplate.Add(tileViewItemElement10);
            this.tile_col_vehicle_name.FieldName = "vehicle_name";
            this.tile_col_vehicle_name.Name = "tile_col_vehicle_name";
            this.tile_col_vehicle_name.Visible = true;
            this.tile_col_vehicle_name.VisibleIndex = 3;
            this.tile_col_driver_id.FieldName = "driver_id";
            this.tile_col_driver_id.Name = "tile_col_driver_id";
            this.tile_col_driver_id.Visible = true;
            this.tile_col_driver_id.VisibleIndex = 4;
            this.tile_col_driver_name.FieldName = "driver_name";
            this.tile_col_driver_name.Name = "tile_col_driver_name";
            this.tile_col_driver_name.Visible = true;
            this.tile_col_driver_name.VisibleIndex = 5;
            this.tile_col_event_id.FieldName = "idriveid";
            this.tile_col_event_id.Name = "tile_col_event_id";
            this.tile_col_event_id.Visible = true;
            this.tile_col_event_id.VisibleIndex = 6;
            this.tile_col_record_date.FieldName = "record_date";
            this.tile_col_record_date.Name = "tile_col_record_date";
            this.tile_col_record_date.Visible = true;
            this.tile_col_record_date.VisibleIndex = 7;
            this.tile_col_gforce_max.FieldName = "gforce_max";
            this.tile_col_gforce_max.Name = "tile_col_gforce_max";
            this.tile_col_gforce_max.Visible = true;
            this.tile_col_gforce_max.VisibleIndex = 8;
            this.tile_col_speed_max.FieldName = "speed_max";
            this.tile_col_speed_max.Name = "tile_col_speed_max";
            this.tile_col_speed_max.Visible = true;
            this.tile_col_speed_max.VisibleIndex = 9;
            this.tile_col_end_date.FieldName = "end_date";
            this.tile_col_end_date.Name = "tile_col_end_date";
            this.tile_col_end_date.Visible = true;
            this.tile_col_end_date.VisibleIndex = 10;
            this.tile_col_gforce_trigger.FieldName = "gforce_trigger";
            this.tile_col_gforce_trigger.Name = "tile_col_gforce_trigger";
            this.tile_col_gforce_trigger.Visible = true;
            this.tile_col_gforce_trigger.VisibleIndex = 11;
            this.tile_col_speed_avg.FieldName = "speed_avg";
            this.tile_col_speed_avg.Name = "tile_col_speed_avg";
            this.tile_col_speed_avg.Visible = true;
            this.tile_col_speed_avg.VisibleIndex = 12;
            this.tile_col_location_name.FieldName = "location_name";
            this.tile_col_location_name.Name = "tile_col_location_name";
            this.tile_col_location_name.Visible = true;
            this.tile_col_location_name.VisibleIndex = 13;
            this.tile_col_department_name.FieldName = "department_name";
            this.tile_col_department_name.Name = "tile_col_department_name";
            this.tile_col_department_name.Visible = true;
            this.tile_col_department_name.VisibleIndex = 14;
            this.tile_col_serial_number.FieldName = "serial_number";
            this.tile_col_serial_number.Name = "tile_col_serial_number";
            this.tile_col_serial_number.Visible = true;
            this.tile_col_serial_number.VisibleIndex = 15;
            this.tile_col_duration.FieldName = "duration";
            this.tile_col_duration.Name = "tile_col_duration";
            this.tile_col_duration.Visible = true;
            this.tile_col_duration.VisibleIndex = 16;
            this.tile_col_download_date.FieldName = "download_date";
            this.tile_col_download_date.Name = "tile_col_download_date";
            this.tile_col_download_date.Visible = true;
            this.tile_col_download_date.VisibleIndex = 17;
            this.tile_col_event_size.FieldName = "event_size";
            this.tile_col_event_size.Name = "tile_col_event_size";
            this.tile_col_event_size.Visible = true;
            this.tile_col_event_size.VisibleIndex = 18;
            this.tile_col_history_log.FieldName = "history_log";
            this.tile_col_history_log.Name = "tile_col_history_log";
            this.tile_col_history_log.Visible = true;
            this.tile_col_history_log.VisibleIndex = 19;
            this.tile_col_history_date.FieldName = "history_date";
            this.tile_col_history_date.Name = "tile_col_history_date";
            this.tile_col_history_date.Visible = true;
            this.tile_col_history_date.VisibleIndex = 20;
            this.repositoryItemPictureEdit_Play.Name = "repositoryItemPictureEdit_Play";
            this.repositoryItemPictureEdit_Play.NullText = " ";
            this.repositoryItemPictureEdit_Play.ZoomAccelerationFactor = 1D;
            this.repositoryItemLookUpEdit_Vehicles.AutoHeight = false;
            this.repositoryItemLookUpEdit_Vehicles.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_Vehicles.Name = "repositoryItemLookUpEdit_Vehicles";
            this.repositoryItemLookUpEdit_Vehicles.NullText = "";
            this.repositoryItemLookUpEdit_Drivers.AutoHeight = false;
            this.repositoryItemLookUpEdit_Drivers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_Drivers.Name = "repositoryItemLookUpEdit_Drivers";
            this.repositoryItemLookUpEdit_Drivers.NullText = "";
            this.repositoryItemPictureEdit_Export.Name = "repositoryItemPictureEdit_Export";
            this.repositoryItemPictureEdit_Export.NullText = " ";
            this.repositoryItemPictureEdit_Export.ZoomAccelerationFactor = 1D;
            this.repositoryItemPictureEdit_Reviews.Name = "repositoryItemPictureEdit_Reviews";
            this.repositoryItemPictureEdit_Reviews.NullText = " ";
            this.repositoryItemPictureEdit_Reviews.ZoomAccelerationFactor = 1D;
            this.repositoryItemPictureEdit_Status.Name = "repositoryItemPictureEdit_Status";
            this.repositoryItemPictureEdit_Status.NullText = " ";
            this.repositoryItemPictureEdit_Status.ZoomAccelerationFactor = 1D;
            this.repositoryItemPictureEdit_Email.Name = "repositoryItemPictureEdit_Email";
            this.repositoryItemPictureEdit_Email.NullText = " ";
            this.repositoryItemPictureEdit_Email.ZoomAccelerationFactor = 1D;
            this.repositoryItemPictureEdit_Lock.Name = "repositoryItemPictureEdit_Lock";
            this.repositoryItemPictureEdit_Lock.NullText = " ";
            this.repositoryItemPictureEdit_Lock.ZoomAccelerationFactor = 1D;
            this.repositoryItemPictureEdit_MoreInfo.Name = "repositoryItemPictureEdit_MoreInfo";
            this.repositoryItemPictureEdit_MoreInfo.NullText = " ";
            this.repositoryItemPictureEdit_MoreInfo.ZoomAccelerationFactor = 1D;
            this.repositoryItemPictureEdit_ExtVideos.Name = "repositoryItemPictureEdit_ExtVideos";
            this.repositoryItemPictureEdit_ExtVideos.NullText = " ";
            this.repositoryItemPictureEdit_ExtVideos.ZoomAccelerationFactor = 1D;
            this.repositoryItemMemoEdit_EventType.Name = "repositoryItemMemoEdit_EventType";
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(232)))), ((int)(((byte)(93)))));
            this.toolTipController.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(159)))), ((int)(((byte)(4)))));
            this.toolTipController.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolTipController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            this.toolTipController.Appearance.Options.UseBackColor = true;
            this.toolTipController.Appearance.Options.UseBorderColor = true;
            this.toolTipController.Appearance.Options.UseFont = true;
            this.toolTipController.Appearance.Options.UseForeColor = true;
            this.toolTipController.AutoPopDelay = 15000;
            this.toolTipController.InitialDelay = 100;
            this.toolTipController.Rounded = true;
            this.toolTipController.ShowBeak = true;
            this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_play,
            this.col_event_type,
            this.col_vehicle_id,
            this.col_driver_id,
            this.col_event_id,
            this.col_record_date,
            this.col_gforce_max,
            this.col_speed_max,
            this.col_end_date,
            this.col_event_status,
            this.col_reviews,
            this.col_export,
            this.col_email,
            this.col_lock,
            this.col_extended_videos,
            this.col_more_info,
            this.col_gforce_trigger,
            this.col_speed_avg,
            this.col_location_name,
            this.col_department_name,
            this.col_serial_number,
            this.col_duration,
            this.col_download_date,
            this.col_event_size,
            this.col_history_log,
            this.col_history_date});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SelectionActivated = false;
            this.col_play.AppearanceHeader.Options.UseTextOptions = true;
            this.col_play.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_play.Caption = "Play";
            this.col_play.ColumnEdit = this.repositoryItemPictureEdit_Play;
            this.col_play.FieldName = "col_play";
            this.col_play.Name = "col_play";
            this.col_play.OptionsColumn.AllowEdit = false;
            this.col_play.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_play.OptionsColumn.AllowSize = false;
            this.col_play.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_play.OptionsColumn.FixedWidth = true;
            this.col_play.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_play.Visible = true;
            this.col_play.VisibleIndex = 0;
            this.col_play.Width = 90;
            this.col_event_type.AppearanceCell.Options.UseTextOptions = true;
            this.col_event_type.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_event_type.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.col_event_type.AppearanceHeader.Options.UseTextOptions = true;
            this.col_event_type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_event_type.Caption = "Event Type";
            this.col_event_type.ColumnEdit = this.repositoryItemMemoEdit_EventType;
            this.col_event_type.FieldName = "col_event_type";
            this.col_event_type.Name = "col_event_type";
            this.col_event_type.OptionsColumn.AllowEdit = false;
            this.col_event_type.OptionsColumn.FixedWidth = true;
            this.col_event_type.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_event_type.Visible = true;
            this.col_event_type.VisibleIndex = 1;
            this.col_event_type.Width = 80;
            this.col_vehicle_id.AppearanceHeader.Options.UseTextOptions = true;
            this.col_vehicle_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_vehicle_id.Caption = "Vehicle";
            this.col_vehicle_id.ColumnEdit = this.repositoryItemLookUpEdit_Vehicles;
            this.col_vehicle_id.FieldName = "vehicle_id";
            this.col_vehicle_id.Name = "col_vehicle_id";
            this.col_vehicle_id.Visible = true;
            this.col_vehicle_id.VisibleIndex = 2;
            this.col_vehicle_id.Width = 100;
            this.col_driver_id.AppearanceHeader.Options.UseTextOptions = true;
            this.col_driver_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_driver_id.Caption = "Driver";
            this.col_driver_id.ColumnEdit = this.repositoryItemLookUpEdit_Drivers;
            this.col_driver_id.FieldName = "driver_id";
            this.col_driver_id.Name = "col_driver_id";
            this.col_driver_id.Visible = true;
            this.col_driver_id.VisibleIndex = 3;
            this.col_driver_id.Width = 100;
            this.col_event_id.AppearanceHeader.Options.UseTextOptions = true;
            this.col_event_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_event_id.Caption = "Event ID";
            this.col_event_id.FieldName = "idriveid";
            this.col_event_id.Name = "col_event_id";
            this.col_event_id.OptionsColumn.ReadOnly = true;
            this.col_event_id.Visible = true;
            this.col_event_id.VisibleIndex = 4;
            this.col_event_id.Width = 100;
            this.col_record_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_record_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_record_date.Caption = "Record Date";
            this.col_record_date.DisplayFormat.FormatString = "G";
            this.col_record_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_record_date.FieldName = "record_date";
            this.col_record_date.Name = "col_record_date";
            this.col_record_date.OptionsColumn.AllowEdit = false;
            this.col_record_date.Visible = true;
            this.col_record_date.VisibleIndex = 5;
            this.col_record_date.Width = 140;
            this.col_gforce_max.AppearanceHeader.Options.UseTextOptions = true;
            this.col_gforce_max.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gforce_max.Caption = "Max G-Force";
            this.col_gforce_max.DisplayFormat.FormatString = "n2";
            this.col_gforce_max.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_gforce_max.FieldName = "gforce_max";
            this.col_gforce_max.Name = "col_gforce_max";
            this.col_gforce_max.OptionsColumn.AllowEdit = false;
            this.col_gforce_max.Visible = true;
            this.col_gforce_max.VisibleIndex = 6;
            this.col_gforce_max.Width = 85;
            this.col_speed_max.AppearanceHeader.Options.UseTextOptions = true;
            this.col_speed_max.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_speed_max.Caption = "Max Speed";
            this.col_speed_max.DisplayFormat.FormatString = "n2";
            this.col_speed_max.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_speed_max.FieldName = "speed_max";
            this.col_speed_max.Name = "col_speed_max";
            this.col_speed_max.OptionsColumn.AllowEdit = false;
            this.col_speed_max.Visible = true;
            this.col_speed_max.VisibleIndex = 7;
            this.col_speed_max.Width = 80;
            this.col_end_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_end_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_end_date.Caption = "End Date";
            this.col_end_date.DisplayFormat.FormatString = "G";
            this.col_end_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_end_date.FieldName = "end_date";
            this.col_end_date.Name = "col_end_date";
            this.col_end_date.OptionsColumn.AllowEdit = false;
            this.col_end_date.Visible = true;
            this.col_end_date.VisibleIndex = 8;
            this.col_end_date.Width = 140;
            this.col_event_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_event_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_event_status.Caption = "Status";
            this.col_event_status.ColumnEdit = this.repositoryItemPictureEdit_Status;
            this.col_event_status.FieldName = "col_event_status";
            this.col_event_status.Name = "col_event_status";
            this.col_event_status.OptionsColumn.AllowEdit = false;
            this.col_event_status.OptionsFilter.AllowFilter = false;
            this.col_event_status.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_event_status.Visible = true;
            this.col_event_status.VisibleIndex = 9;
            this.col_reviews.AppearanceHeader.Options.UseTextOptions = true;
            this.col_reviews.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_reviews.Caption = "Reviews";
            this.col_reviews.ColumnEdit = this.repositoryItemPictureEdit_Reviews;
            this.col_reviews.FieldName = "col_reviews";
            this.col_reviews.Name = "col_reviews";
            this.col_reviews.OptionsColumn.AllowEdit = false;
            this.col_reviews.OptionsFilter.AllowFilter = false;
            this.col_reviews.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_reviews.Visible = true;
            this.col_reviews.VisibleIndex = 10;
            this.col_export.AppearanceHeader.Options.UseTextOptions = true;
            this.col_export.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_export.Caption = "Export";
            this.col_export.ColumnEdit = this.repositoryItemPictureEdit_Export;
            this.col_export.FieldName = "col_export";
            this.col_export.Name = "col_export";
            this.col_export.OptionsColumn.AllowEdit = false;
            this.col_export.OptionsFilter.AllowFilter = false;
            this.col_export.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_export.Visible = true;
            this.col_export.VisibleIndex = 11;
            this.col_email.AppearanceHeader.Options.UseTextOptions = true;
            this.col_email.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_email.Caption = "Email";
            this.col_email.ColumnEdit = this.repositoryItemPictureEdit_Email;
            this.col_email.FieldName = "col_email";
            this.col_email.Name = "col_email";
            this.col_email.OptionsColumn.AllowEdit = false;
            this.col_email.OptionsFilter.AllowFilter = false;
            this.col_email.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_email.Visible = true;
            this.col_email.VisibleIndex = 12;
            this.col_lock.AppearanceHeader.Options.UseTextOptions = true;
            this.col_lock.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_lock.Caption = "Lock";
            this.col_lock.ColumnEdit = this.repositoryItemPictureEdit_Lock;
            this.col_lock.FieldName = "col_lock";
            this.col_lock.Name = "col_lock";
            this.col_lock.OptionsColumn.AllowEdit = false;
            this.col_lock.OptionsFilter.AllowFilter = false;
            this.col_lock.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_lock.Visible = true;
            this.col_lock.VisibleIndex = 13;
            this.col_extended_videos.AppearanceHeader.Options.UseTextOptions = true;
            this.col_extended_videos.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_extended_videos.Caption = "Ext. Videos";
            this.col_extended_videos.ColumnEdit = this.repositoryItemPictureEdit_ExtVideos;
            this.col_extended_videos.FieldName = "col_extended_videos";
            this.col_extended_videos.Name = "col_extended_videos";
            this.col_extended_videos.OptionsColumn.AllowEdit = false;
            this.col_extended_videos.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_extended_videos.OptionsColumn.AllowSize = false;
            this.col_extended_videos.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_extended_videos.OptionsColumn.FixedWidth = true;
            this.col_extended_videos.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_extended_videos.Visible = true;
            this.col_extended_videos.VisibleIndex = 14;
            this.col_more_info.AppearanceHeader.Options.UseTextOptions = true;
            this.col_more_info.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_more_info.Caption = " ";
            this.col_more_info.ColumnEdit = this.repositoryItemPictureEdit_MoreInfo;
            this.col_more_info.FieldName = "col_more_info";
            this.col_more_info.Name = "col_more_info";
            this.col_more_info.OptionsColumn.AllowEdit = false;
            this.col_more_info.OptionsColumn.AllowSize = false;
            this.col_more_info.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_more_info.OptionsColumn.FixedWidth = true;
            this.col_more_info.OptionsFilter.AllowFilter = false;
            this.col_more_info.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_more_info.Visible = true;
            this.col_more_info.VisibleIndex = 15;
            this.col_more_info.Width = 40;
            this.col_gforce_trigger.AppearanceHeader.Options.UseTextOptions = true;
            this.col_gforce_trigger.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gforce_trigger.Caption = "Trigger G-Force";
            this.col_gforce_trigger.DisplayFormat.FormatString = "n2";
            this.col_gforce_trigger.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_gforce_trigger.FieldName = "gforce_trigger";
            this.col_gforce_trigger.Name = "col_gforce_trigger";
            this.col_gforce_trigger.OptionsColumn.AllowEdit = false;
            this.col_gforce_trigger.Visible = true;
            this.col_gforce_trigger.VisibleIndex = 16;
            this.col_gforce_trigger.Width = 100;
            this.col_speed_avg.AppearanceHeader.Options.UseTextOptions = true;
            this.col_speed_avg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_speed_avg.Caption = "Avg Speed";
            this.col_speed_avg.DisplayFormat.FormatString = "n2";
            this.col_speed_avg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_speed_avg.FieldName = "speed_avg";
            this.col_speed_avg.Name = "col_speed_avg";
            this.col_speed_avg.OptionsColumn.AllowEdit = false;
            this.col_speed_avg.Visible = true;
            this.col_speed_avg.VisibleIndex = 17;
            this.col_speed_avg.Width = 80;
            this.col_location_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_location_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_location_name.Caption = "Location";
            this.col_location_name.FieldName = "location_name";
            this.col_location_name.Name = "col_location_name";
            this.col_location_name.OptionsColumn.AllowEdit = false;
            this.col_location_name.Visible = true;
            this.col_location_name.VisibleIndex = 18;
            this.col_location_name.Width = 100;
            this.col_department_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_department_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_department_name.Caption = "Department";
            this.col_department_name.FieldName = "department_name";
            this.col_department_name.Name = "col_department_name";
            this.col_department_name.OptionsColumn.AllowEdit = false;
            this.col_department_name.Visible = true;
            this.col_department_name.VisibleIndex = 19;
            this.col_department_name.Width = 90;
            this.col_serial_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_serial_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_serial_number.Caption = "Device";
            this.col_serial_number.FieldName = "serial_number";
            this.col_serial_number.Name = "col_serial_number";
            this.col_serial_number.OptionsColumn.AllowEdit = false;
            this.col_serial_number.Visible = true;
            this.col_serial_number.VisibleIndex = 20;
            this.col_serial_number.Width = 100;
            this.col_duration.AppearanceHeader.Options.UseTextOptions = true;
            this.col_duration.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_duration.Caption = "Duration";
            this.col_duration.FieldName = "duration";
            this.col_duration.Name = "col_duration";
            this.col_duration.OptionsColumn.AllowEdit = false;
            this.col_duration.Visible = true;
            this.col_duration.VisibleIndex = 21;
            this.col_duration.Width = 90;
            this.col_download_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_download_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_download_date.Caption = "Download Date";
            this.col_download_date.DisplayFormat.FormatString = "G";
            this.col_download_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_download_date.FieldName = "download_date";
            this.col_download_date.Name = "col_download_date";
            this.col_download_date.OptionsColumn.AllowEdit = false;
            this.col_download_date.Visible = true;
            this.col_download_date.VisibleIndex = 22;
            this.col_download_date.Width = 140;
            this.col_event_size.AppearanceHeader.Options.UseTextOptions = true;
            this.col_event_size.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_event_size.Caption = "Size (MB)";
            this.col_event_size.DisplayFormat.FormatString = "n2";
            this.col_event_size.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_event_size.FieldName = "event_size";
            this.col_event_size.Name = "col_event_size";
            this.col_event_size.OptionsColumn.AllowEdit = false;
            this.col_event_size.Visible = true;
            this.col_event_size.VisibleIndex = 23;
            this.col_history_log.AppearanceHeader.Options.UseTextOptions = true;
            this.col_history_log.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_history_log.Caption = "History";
            this.col_history_log.FieldName = "history_log";
            this.col_history_log.Name = "col_history_log";
            this.col_history_log.OptionsColumn.AllowEdit = false;
            this.col_history_log.Visible = true;
            this.col_history_log.VisibleIndex = 24;
            this.col_history_log.Width = 210;
            this.col_history_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_history_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_history_date.Caption = "History Date";
            this.col_history_date.DisplayFormat.FormatString = "G";
            this.col_history_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_history_date.FieldName = "history_date";
            this.col_history_date.Name = "col_history_date";
            this.col_history_date.OptionsColumn.AllowEdit = false;
            this.col_history_date.Visible = true;
            this.col_history_date.VisibleIndex = 25;
            this.col_history_date.Width = 140;
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 267);
            this.panelBottom.MaximumSize = new System.Drawing.Size(0, 50);
            this.panelBottom.MinimumSize = new System.Drawing.Size(400, 50);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(498, 50);
            this.panelBottom.TabIndex = 2;
            this.layoutControlMain.Controls.Add(this.gridControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(498, 267);
            this.layoutControlMain.TabIndex = 4;
            this.layoutControlMain.Text = "layoutControl1";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGrid});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(498, 267);
            this.layoutControlGroupMain.TextVisible = false;
            this.layoutControlItemGrid.Control = this.gridControl;
            this.layoutControlItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGrid.Name = "layoutControlItemGrid";
            this.layoutControlItemGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemGrid.Size = new System.Drawing.Size(498, 267);
            this.layoutControlItemGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGrid.TextVisible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Controls.Add(this.panelBottom);
            this.Name = "UCEventsList";
            this.Size = new System.Drawing.Size(498, 317);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Vehicles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Drivers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Export)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Reviews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Lock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_MoreInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_ExtVideos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_EventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
