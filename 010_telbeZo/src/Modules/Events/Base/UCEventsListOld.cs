/*
 * Lists recorded events in a DevExpress grid bound to an EventsModel, and turns clicks, key
 * presses and lookup edits into calls on that model. ModelAdded binds the grid to the model's
 * events view, hooks the model's refresh, unlock, delete and image-streaming callbacks, and builds
 * the bottom buttons. LoadData then fills the vehicle and driver lookups and streams images for
 * the visible rows. Clicks on icon cells reach MouseUp, which dispatches to the single-event
 * actions; each of these acts only when exactly one row is selected, and most first ask the model
 * to unlock the event. Column layout and bottom buttons depend on the model's search event type
 * and on isMaximized. The loadingData flag is shared by the lookup and selection handlers so they
 * ignore value changes the code makes itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using telbeZo.Common;
using quaviVia;
using quaviVia.Settings;
using quaviVia.DevExpressEx;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using telbeZo.DataSets;
using telbeZo.Common.Scores;
using telbeZo.Models.Events;
using telbeZo.Properties;

namespace telbeZo.Modules.Events.Base
{
    /// <summary>
    /// Events list user control
    /// </summary>
    public class UCEventsListOld : UCInternal
    {
        #region Constants

        /// <summary>
        /// Not available label for null event paramters
        /// </summary>
        private const string C_NOT_AVAILABLE = "N/A";

        #endregion

        #region Fields

        /// <summary>
        /// User control's corresponding events model
        /// </summary>
        private EventsModel model;

        /// <summary>
        /// Backing field of selectionActivated. Set it through the property so that the grid's
        /// MultiSelectMode stays in step with it.
        /// </summary>
        private bool _selectionActivated;
        /// <summary>
        /// Guards the lookup initialization in LoadData: InitEditors runs only while this is false.
        /// </summary>
        private bool dataLoaded;
        /// <summary>
        /// While true, EditValueChanged of both lookups and SelectionChanged of the grid return at
        /// once. It is raised during LoadData, while a key is held in a lookup, and while a failed
        /// save puts back the old lookup value. Those programmatic or partial changes therefore
        /// trigger no save and no focused-row notification.
        /// </summary>
        private bool loadingData;

        /// <summary>
        /// Designer container. Dispose releases it together with the components created on it, such
        /// as the binding source.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GridControlEx gridControl_EventsList;
        private GridViewEx gridView_EventsList;
        private BindingSourceExt bindingSource;
        /// <summary>
        /// Unbound image column. Its value comes from model.GetEventImage in
        /// CustomUnboundColumnData, and a left click on it plays the event.
        /// </summary>
        private GridColumnEx col_play;
        private RepositoryItemPictureEdit repositoryItemPictureEdit_Play;
        private GridColumnEx col_event_type;
        private GridColumnEx col_vehicle_id;
        /// <summary>
        /// In-place editor of the vehicle_id column. InitVehicles fills its items, and a changed
        /// value is saved for the focused event through SaveVehicle.
        /// </summary>
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_Vehicles;
        private GridColumnEx col_driver_id;
        /// <summary>
        /// In-place editor of the driver_id column. InitDrivers fills its items, and a changed
        /// value is saved for the focused event through SaveDriver.
        /// </summary>
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_Drivers;
        private GridColumnEx col_event_id;
        private GridColumnEx col_record_date;
        private GridColumnEx col_gforce_max;
        private GridColumnEx col_speed_max;
        private GridColumnEx col_event_status;
        private RepositoryItemPictureEdit repositoryItemPictureEdit_Status;
        private GridColumnEx col_reviews;
        private RepositoryItemPictureEdit repositoryItemPictureEdit_Reviews;
        private GridColumnEx col_export;
        private RepositoryItemPictureEdit repositoryItemPictureEdit_Export;
        private GridColumnEx col_email;
        private RepositoryItemPictureEdit repositoryItemPictureEdit_Email;
        private GridColumnEx col_lock;
        private RepositoryItemPictureEdit repositoryItemPictureEdit_Lock;
        /// <summary>
        /// Designer data set that the binding source points at until ModelAdded switches the data
        /// source to the model's events view.
        /// </summary>
        private telbeZo.DataSets.Events dataSet;
        private GridColumnEx col_end_date;
        private GridColumnEx col_more_info;
        private RepositoryItemPictureEdit repositoryItemPictureEdit_MoreInfo;
        private GridColumnEx col_gforce_trigger;
        private GridColumnEx col_speed_avg;
        private GridColumnEx col_location_name;
        private GridColumnEx col_department_name;
        private GridColumnEx col_serial_number;
        private GridColumnEx col_duration;
        private GridColumnEx col_download_date;
        private GridColumnEx col_event_size;
        /// <summary>
        /// Its Visible flag doubles as the more-info state that showMoreInfoStatus reads.
        /// </summary>
        private GridColumnEx col_history_log;
        private GridColumnEx col_history_date;
        /// <summary>
        /// Bottom button bar. DoResize shows it only while the control is maximized, and
        /// InitializeBottomPanel creates its buttons.
        /// </summary>
        private PanelBottom panelBottom;
        /// <summary>
        /// Tooltip controller attached to the grid. Its GetActiveObjectInfo handler supplies the
        /// text for cells of the status column.
        /// </summary>
        private ToolTipControllerEx toolTipController;

        #endregion

        #region Events

        /// <summary>
        /// Raised when user requests to load data
        /// </summary>
        internal event EventHandler<LoadEventsArgs> OnRequestLoadData;

        /// <summary>
        /// Raised when the focused row has changed
        /// </summary>
        internal event OnFocusedRowChangedEventHandler OnFocusedRowChanged;

        /// <summary>
        /// Subscribers get the focused row only when exactly one row is selected. With no selection
        /// or several selected rows they receive null, because the row comes from GetEventLine.
        /// </summary>
        internal delegate void OnFocusedRowChangedEventHandler(DataRow EventLine);

        #endregion

        #region Properties

        /// <summary>
        /// Gets the searched event type of the events model.
        /// </summary>
        private SearchEventType searchEventType
        {
            // Reads the model assigned in ModelAdded. While model is still null, reading this
            // throws NullReferenceException, so the column and panel methods that use it need
            // ModelAdded to have run.
            get { return model.searchParams.searchEventType; }
        }

        /// <summary>
        /// Gets whether the additional info columns are shown
        /// </summary>
        private bool showMoreInfoStatus
        {
            get { return col_history_log.Visible; }
        }

        /// <summary>
        /// Gets or sets whether the check box selection is active
        /// </summary>
        private bool selectionActivated
        {
            get { return _selectionActivated; }
            // Switches the grid between check-box selection (true) and plain row selection
            // (false). The mode is assigned only when it differs from the current one, so setting
            // the same value twice leaves the view untouched.
            set
            {
                _selectionActivated = value;
                if (value)
                {
                    if (gridView_EventsList.OptionsSelection.MultiSelectMode != GridMultiSelectMode.CheckBoxRowSelect)
                    {
                        gridView_EventsList.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                    }
                }
                else if (gridView_EventsList.OptionsSelection.MultiSelectMode != GridMultiSelectMode.RowSelect)
                {
                    gridView_EventsList.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Wires the grid, lookup and tooltip handlers in code. It ends with DoResize so that the
        /// starting column, header and panel layout matches the current isMaximized value.
        /// </summary>
        public UCEventsListOld()
        {
            InitializeComponent();

            // Hidden at first; DoResize below shows it again when the control is maximized.
            panelBottom.Visible = false;
            bindingSource.Parent = this;

            // Uses 40-pixel rows and widens the play column to 106 pixels, overriding the width of
            // 90 set in InitializeComponent.
            gridView_EventsList.RowHeight = 40;
            col_play.Width = 106;

            gridView_EventsList.RowCellStyle += gridView_EventsList_RowCellStyle;
            gridView_EventsList.RowStyle += gridView_EventsList_RowStyle;
            gridView_EventsList.CustomUnboundColumnData += gridView_EventsList_CustomUnboundColumnData;
            gridView_EventsList.MouseMove += gridView_EventsList_MouseMove;
            gridView_EventsList.MouseLeave += gridView_EventsList_MouseLeave;
            gridView_EventsList.MouseUp += gridView_EventsList_MouseUp;
            gridView_EventsList.CustomDrawCell += gridView_EventsList_CustomDrawCell;
            gridView_EventsList.TopRowChanged += gridView_EventsList_TopRowChanged;
            gridView_EventsList.FocusedRowChanged += gridView_EventsList_FocusedRowChanged;
            gridView_EventsList.SelectionChanged += gridView_EventsList_SelectionChanged;

            // On a download point the vehicle and driver lookups become read-only. This matches
            // MouseMove, which shows no hand cursor on those columns there, and ReviewEvent and
            // LockEvent, which return at once.
            if (MainSettings.IsDownloadPoint)
            {
                repositoryItemLookUpEdit_Vehicles.ReadOnly = true;
                repositoryItemLookUpEdit_Drivers.ReadOnly = true;
            }

            // The handlers are attached to the repository items, so they fire for the in-place
            // editor the grid creates for the cell. The sender is that LookUpEdit, which the
            // handlers cast before saving.
            repositoryItemLookUpEdit_Vehicles.EditValueChanged += repositoryItemLookUpEdit_Vehicles_EditValueChanged;
            repositoryItemLookUpEdit_Vehicles.KeyDown += repositoryItemLookUpEdit_Vehicles_KeyDown;
            repositoryItemLookUpEdit_Vehicles.KeyUp += repositoryItemLookUpEdit_Vehicles_KeyUp;
            repositoryItemLookUpEdit_Drivers.EditValueChanged += repositoryItemLookUpEdit_Drivers_EditValueChanged;
            repositoryItemLookUpEdit_Drivers.KeyDown += repositoryItemLookUpEdit_Drivers_KeyDown;
            repositoryItemLookUpEdit_Drivers.KeyUp += repositoryItemLookUpEdit_Drivers_KeyUp;

            toolTipController.GetActiveObjectInfo += toolTipController_GetActiveObjectInfo;

            // Applies headers, navigator buttons, columns and selection mode for the starting
            // size.
            DoResize();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Plays the focused event
        /// </summary>
        public void PlayEvent()
        {
            // GetEventLine returns null unless exactly one row is selected, so nothing is played
            // with zero or several selected rows.
            DataRow eventLine = GetEventLine();
            if (eventLine == null)
            {
                return;
            }
            // Every action on a single event first asks the model to unlock it. If UnlockEvent
            // returns false, the method stops without a message from this code.
            if (!model.UnlockEvent(eventLine))
            {
                return;
            }

            WaitManager.ShowForm();
            string message;
            // On failure the wait form is closed before the message box appears, and an empty
            // message shows nothing. RequestRestore still runs before returning.
            if (!model.PlayEvent(eventLine, out message))
            {
                WaitManager.CloseForm();
                if (message != string.Empty)
                {
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                RequestRestore();
                return;
            }

            // On success the focused row is refreshed so that its unbound cells are computed again
            // in CustomUnboundColumnData. RequestRestore runs before the wait form closes.
            gridView_EventsList.RefreshRow(gridView_EventsList.FocusedRowHandle);
            RequestRestore();
            WaitManager.CloseForm();
        }

        /// <summary>
        /// Reviews the focused event
        /// </summary>
        public void ReviewEvent()
        {
            // Not available on a download point, where CustomUnboundColumnData also shows the
            // disabled score image in the reviews column.
            if (MainSettings.IsDownloadPoint)
            {
                return;
            }
            DataRow eventLine = GetEventLine();
            if (eventLine == null)
            {
                return;
            }
            if (!model.UnlockEvent(eventLine))
            {
                return;
            }

            string message;
            // A warning appears only when the review fails and the model gave a non-empty message.
            // RequestRestore runs in both cases.
            if (!model.ReviewEvent(eventLine, out message) && message != string.Empty)
            {
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            RequestRestore();
        }

        /// <summary>
        /// Exports the focused event
        /// </summary>
        public void ExportEvent()
        {
            // Uses the same single-row and unlock rules as PlayEvent, but with no wait form and no
            // RequestRestore. Only a failure with a non-empty message is reported.
            DataRow eventLine = GetEventLine();
            if (eventLine == null)
            {
                return;
            }
            if (!model.UnlockEvent(eventLine))
            {
                return;
            }

            string message;
            if (!model.ExportEvent(eventLine, out message) && message != string.Empty)
            {
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Emails the focused event
        /// </summary>
        public void EmailEvent()
        {
            // MouseUp calls this for any row in the email column, whether or not
            // CustomUnboundColumnData drew an email icon in that cell. The single-row and unlock
            // rules are the same as in ExportEvent.
            DataRow eventLine = GetEventLine();
            if (eventLine == null)
            {
                return;
            }
            if (!model.UnlockEvent(eventLine))
            {
                return;
            }

            string message;
            if (!model.EmailEvent(eventLine, out message) && message != string.Empty)
            {
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens the attachments of the focused event
        /// </summary>
        public void LaunchAttachments()
        {
            // Uses the same single-row and unlock rules and the same failure reporting as
            // ExportEvent.
            DataRow eventLine = GetEventLine();
            if (eventLine == null)
            {
                return;
            }
            if (!model.UnlockEvent(eventLine))
            {
                return;
            }

            string message;
            if (!model.LaunchAttachments(eventLine, out message) && message != string.Empty)
            {
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Saves the vehicle of the focused event
        /// </summary>
        public bool SaveVehicle(int vehicleID, string vehicleName)
        {
            // Returns true only when the model saved the vehicle and reported UpdateStatus.Ok.
            // Every other outcome returns false, which makes the lookup overload put the editor
            // back to its previous value.
            DataRow eventLine = GetEventLine();
            if (eventLine == null)
            {
                return false;
            }
            // An ID of 0 is rejected before any permission check. The lookup overload passes 0 as
            // the fallback of Conversion.ToInteger, so an edit value that gives no ID ends here.
            if (vehicleID == 0)
            {
                return false;
            }
            // The permission check comes before UnlockEvent, so a user without the right gets the
            // warning and no unlock is attempted.
            if (!model.PermsSaveEvent(eventLine))
            {
                MessageBox.Show("You don't have permissions to run this operation !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (!model.UnlockEvent(eventLine))
            {
                return false;
            }

            WaitManager.ShowForm();
            UpdateStatus status;
            // A true result with a status other than Ok, such as Modified or Deleted, means the
            // save met a changed row. The warning text is built with a flag that is true only for
            // Modified, and OnRequestLoadData asks the owner to reload the list.
            if (model.SaveVehicle(eventLine, vehicleID, vehicleName, out status))
            {
                if (status != UpdateStatus.Ok)
                {
                    WaitManager.CloseForm();
                    string message = CommonStrings.GetOptimisticUpdateMessage("event", status == UpdateStatus.Modified);
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (OnRequestLoadData != null)
                    {
                        OnRequestLoadData(this, new LoadEventsArgs());
                    }
                    return false;
                }
                // After a clean save the wait form is closed, then shown again with the saved
                // message.
                WaitManager.CloseForm();
                WaitManager.ShowForm("The event has been saved !");
                return true;
            }
            WaitManager.CloseForm();
            return false;
        }

        /// <summary>
        /// Saves the driver of the focused event
        /// </summary>
        public bool SaveDriver(int driverID, string driverName)
        {
            // Mirrors SaveVehicle for the driver column, with the same zero-ID, permission,
            // unlock, status and reload rules.
            DataRow eventLine = GetEventLine();
            if (eventLine == null)
            {
                return false;
            }
            if (driverID == 0)
            {
                return false;
            }
            if (!model.PermsSaveEvent(eventLine))
            {
                MessageBox.Show("You don't have permissions to run this operation !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (!model.UnlockEvent(eventLine))
            {
                return false;
            }

            WaitManager.ShowForm();
            UpdateStatus status;
            if (model.SaveDriver(eventLine, driverID, driverName, out status))
            {
                if (status != UpdateStatus.Ok)
                {
                    WaitManager.CloseForm();
                    string message = CommonStrings.GetOptimisticUpdateMessage("event", status == UpdateStatus.Modified);
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (OnRequestLoadData != null)
                    {
                        OnRequestLoadData(this, new LoadEventsArgs());
                    }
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
        /// Locks or unlocks the focused event
        /// </summary>
        public void LockEvent()
        {
            // Not available on a download point, where the lock column shows the disabled lock
            // image.
            if (MainSettings.IsDownloadPoint)
            {
                return;
            }
            DataRow eventLine = GetEventLine();
            if (eventLine == null)
            {
                return;
            }

            string message;
            UpdateStatus status;
            // Unlike the other actions, no UnlockEvent call comes before this model call.
            if (!model.LockEvent(eventLine, out status, out message))
            {
                if (message != string.Empty)
                {
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Only a Deleted status triggers a reload, and only when there is a subscriber.
                // Any other failure leaves the list as it is after the message.
                if (status == UpdateStatus.Deleted && OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, new LoadEventsArgs());
                    return;
                }
            }
            else
            {
                // On success the focused row is refreshed so that the lock icon, chosen through
                // CanEventBeUnlocked, is drawn again. Any exception from the refresh is ignored.
                try
                {
                    gridView_EventsList.RefreshRow(gridView_EventsList.FocusedRowHandle);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Deletes the selected events
        /// </summary>
        public void DeleteEvents()
        {
            // Works on every selected row, unlike the single-event actions. A reload is requested
            // only when the model reports success.
            List<DataRow> selectedRows = GridViewExtension.GetSelectedDataRows(gridView_EventsList);
            if (model.DeleteSelectedEvents(selectedRows))
            {
                // The reload request passes a new object as sender rather than this control.
                object sender = new object();
                if (OnRequestLoadData != null)
                {
                    OnRequestLoadData(sender, new LoadEventsArgs());
                }
            }
        }

        /// <summary>
        /// Prints the selected events
        /// </summary>
        public void PrintEvents()
        {
            // All selected rows are passed, including an empty list. CheckPermissions disables the
            // Print button when nothing is selected.
            List<DataRow> selectedRows = GridViewExtension.GetSelectedDataRows(gridView_EventsList);
            model.PrintEvents(selectedRows);
        }

        /// <summary>
        /// Makes the fleet column of the given type read only
        /// </summary>
        internal void DisableFleetColumn(FleetType fleetType)
        {
            // Only Vehicles and Drivers are handled; any other fleet type changes nothing.
            if (fleetType == FleetType.Vehicles)
            {
                col_vehicle_id.OptionsColumn.ReadOnly = true;
                return;
            }
            if (fleetType == FleetType.Drivers)
            {
                col_driver_id.OptionsColumn.ReadOnly = true;
            }
        }

        /// <summary>
        /// Focuses and selects the given row
        /// </summary>
        public void FocusRowHandle(int rowHandle)
        {
            // Afterwards the focused row is the only selected row, which is the state GetEventLine
            // needs to return it. The view's FocusedRowHandle is selected rather than rowHandle,
            // so the selection follows wherever focus actually landed.
            GridViewEx view = gridView_EventsList;
            view.FocusedRowHandle = rowHandle;
            view.ClearSelection();
            view.SelectRow(view.FocusedRowHandle);
        }

        /// <summary>
        /// Gets the focused event line
        /// </summary>
        public DataRow GetEventLine()
        {
            // Returns null unless exactly one row is selected.
            return GetEventLine(gridView_EventsList.FocusedRowHandle);
        }

        /// <summary>
        /// Gets the event line of the given row when exactly one event is selected
        /// </summary>
        private DataRow GetEventLine(int rowHandle)
        {
            // With exactly one selected row, this returns the row at rowHandle; the public
            // overload passes the focused row handle.
            if (GetSelectedEventsNumber() != 1)
            {
                return null;
            }
            return gridView_EventsList.GetDataRow(rowHandle);
        }

        /// <summary>
        /// Gets the number of selected events
        /// </summary>
        public int GetSelectedEventsNumber()
        {
            // Counts through GetSelectedRows, so check-box selection and plain row selection are
            // counted alike.
            return gridView_EventsList.GetSelectedRows().Length;
        }

        /// <summary>
        /// Gets the selected events
        /// </summary>
        public List<DataRow> GetSelectedEvents()
        {
            return GridViewExtension.GetSelectedDataRows(gridView_EventsList);
        }

        /// <summary>
        /// Enables or disables the bottom panel buttons
        /// </summary>
        public void CheckPermissions()
        {
            // Show Selection is always enabled, while Print and Delete depend on how many rows are
            // selected.
            panelBottom.EnableButton("BtnSelect");
            int selectedCount = GetSelectedEventsNumber();

            // The print button exists only for Brivedor searches, so it is enabled or disabled
            // only in that case.
            if (model.searchParams.searchEventType == SearchEventType.Brivedor)
            {
                if (selectedCount < 1)
                {
                    panelBottom.DisableButton("BtnPrint", DisableScope.None);
                }
                else
                {
                    panelBottom.EnableButton("BtnPrint");
                }
            }

            if (GlobalSettings.C_IS_BASE_STATION)
            {
                // With no selection, Delete is disabled with DisableScope.None. Otherwise it
                // follows model.PermsDeleteEvents for the selected rows with
                // DisableScope.Permission, so the scope passed differs between a missing selection
                // and a missing right.
                if (selectedCount < 1)
                {
                    panelBottom.DisableButton("BtnDelete", DisableScope.None);
                    return;
                }
                panelBottom.EnableDisableButton("BtnDelete", model.PermsDeleteEvents(GetSelectedEvents()), DisableScope.Permission);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Initializes the lookup editors
        /// </summary>
        private void InitEditors()
        {
            // LoadData calls this while loadingData is true, so any lookup value change caused by
            // filling the lists triggers no save.
            InitVehicles();
            InitDrivers();
        }

        private void InitVehicles()
        {
            // Fills only this control's vehicle lookup through the shared editor helper, for the
            // events player module.
            CommonEditors.Set_Vehicles(SoftwareModules.EventsPlayer, new RepositoryItemLookUpEdit[] { repositoryItemLookUpEdit_Vehicles }, false);
        }

        private void InitDrivers()
        {
            // Fills only this control's driver lookup through the shared editor helper, for the
            // events player module.
            CommonEditors.Set_Drivers(SoftwareModules.EventsPlayer, new RepositoryItemLookUpEdit[] { repositoryItemLookUpEdit_Drivers }, false);
        }

        /// <summary>
        /// Saves the vehicle chosen in the lookup editor, restoring the old value on failure
        /// </summary>
        private void SaveVehicle(LookUpEdit lookupEdit)
        {
            // The ID comes from the edit value, with 0 as the conversion fallback. The display
            // name comes from the vehicle_name column of the chosen lookup item.
            int vehicleID = Conversion.ToInteger(lookupEdit.EditValue, 0);
            string vehicleName = Conversion.ToString(lookupEdit.GetColumnValue("vehicle_name"));
            if (!SaveVehicle(vehicleID, vehicleName))
            {
                // On a failed save the editor is set back to its previous value. loadingData is
                // raised around the assignment so that the EditValueChanged this causes does not
                // start another save.
                loadingData = true;
                lookupEdit.EditValue = lookupEdit.OldEditValue;
                loadingData = false;
            }
        }

        /// <summary>
        /// Saves the driver chosen in the lookup editor, restoring the old value on failure
        /// </summary>
        private void SaveDriver(LookUpEdit lookupEdit)
        {
            // The ID comes from the edit value, with 0 as the fallback, and the name from the
            // driver_name column of the chosen item.
            int driverID = Conversion.ToInteger(lookupEdit.EditValue, 0);
            string driverName = Conversion.ToString(lookupEdit.GetColumnValue("driver_name"));
            if (!SaveDriver(driverID, driverName))
            {
                // Restores the old driver with loadingData raised, so the restore itself is not
                // saved.
                loadingData = true;
                lookupEdit.EditValue = lookupEdit.OldEditValue;
                loadingData = false;
            }
        }

        /// <summary>
        /// Deletes the selected rows from the view and releases their images
        /// </summary>
        private void DeleteSelectedEvents(GridView view, List<DataRow> SelectedRows)
        {
            // Image file names are collected before the rows are deleted, because once a row is
            // deleted its values can no longer be read. Only events that pass IsBrivedorEvent and
            // have a file name are included.
            List<string> imageFiles = new List<string>();
            foreach (DataRow row in SelectedRows)
            {
                int eventTypeId = DataRowExt.GetValue<int>(row, "event_type_id").Value;
                if (CommonStrings.IsBrivedorEvent(eventTypeId))
                {
                    string fileName = DataRowExt.GetText(row, "event_image_filename");
                    if (fileName != string.Empty)
                    {
                        imageFiles.Add(fileName);
                    }
                }
            }

            // Removes the rows currently selected in the view; the list passed in is used only to
            // collect image file names.
            view.DeleteSelectedRows();

            foreach (string fileName in imageFiles)
            {
                // Each collected image file is released through the model after its rows are gone.
                model.UnsetEventImage(fileName);
            }
        }

        /// <summary>
        /// Streams the images of the visible rows
        /// </summary>
        private void StreamImages()
        {
            // Nothing is streamed on a base station. Any exception from collecting the rows or
            // starting the stream is swallowed, so scrolling and loading carry on without images.
            if (GlobalSettings.C_IS_BASE_STATION)
            {
                return;
            }
            try
            {
                // Called from LoadData and from TopRowChanged, so scrolling asks for the images of
                // the rows that came into view.
                List<GridViewRow> visibleRows = GridViewExtension.GetVisibleRows(gridView_EventsList);
                if (visibleRows.Count == 0)
                {
                    return;
                }
                model.StreamEventImages(visibleRows);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggle columns visibility
        /// </summary>
        private void ShowHideColumns()
        {
            // When maximized, the main column set is shown; otherwise only the play and event type
            // columns stay.
            if (isMaximized)
            {
                ShowColumns();
            }
            else
            {
                HideColumns();
            }
        }

        /// <summary>
        /// Hides all columns except play and event type
        /// </summary>
        private void HideColumns()
        {
            // ShowHideColumns calls this only while isMaximized is false, so every column other
            // than play and event type gets Visible set to false. Those two keep whatever
            // visibility they had.
            foreach (GridColumn column in gridView_EventsList.Columns)
            {
                if (column != col_play && column != col_event_type)
                {
                    column.Visible = isMaximized;
                }
            }
        }

        /// <summary>
        /// Shows the main columns after the visible ones
        /// </summary>
        private void ShowColumns()
        {
            // New columns are placed after the highest visible index. Example: with only play at 0
            // and event type at 1 visible, index becomes 2, so the vehicle column gets 2, the
            // driver column 3, and so on up to the more info column at 14.
            int index = -1;
            foreach (GridColumn column in gridView_EventsList.Columns)
            {
                if (column.Visible)
                {
                    index = Math.Max(column.VisibleIndex, index);
                }
            }
            index++;

            col_vehicle_id.VisibleIndex = index++;
            col_vehicle_id.Visible = true;
            col_driver_id.VisibleIndex = index++;
            col_driver_id.Visible = true;
            col_event_id.VisibleIndex = index++;
            col_event_id.Visible = true;
            col_record_date.VisibleIndex = index++;
            col_record_date.Visible = true;
            col_gforce_max.VisibleIndex = index++;
            col_gforce_max.Visible = true;
            col_speed_max.VisibleIndex = index++;
            col_speed_max.Visible = true;
            col_end_date.VisibleIndex = index++;
            col_end_date.Visible = true;
            col_event_status.VisibleIndex = index++;
            col_event_status.Visible = true;
            col_reviews.VisibleIndex = index++;
            col_reviews.Visible = true;
            col_export.VisibleIndex = index++;
            col_export.Visible = true;
            col_email.VisibleIndex = index++;
            col_email.Visible = true;
            col_lock.VisibleIndex = index++;
            col_lock.Visible = true;
            col_more_info.VisibleIndex = index++;
            col_more_info.Visible = true;

            // HideMoreInfo then hides the extra columns and also some just shown that do not fit
            // the search type. For example, max g-force is hidden again for every type except
            // Brivedor.
            HideMoreInfo();
        }

        /// <summary>
        /// Toggle selection visibility
        /// </summary>
        private void ShowHideSelection(bool show)
        {
            // Check-box selection is allowed only while maximized. Otherwise it is forced off and
            // the button text is left as it is, since the bottom panel is hidden then.
            if (isMaximized)
            {
                selectionActivated = show;

                string selectTitle = "";
                if (selectionActivated)
                {
                    selectTitle = "Hide Selection";
                }
                else
                {
                    selectTitle = "Show Selection";
                }

                // The text names the next action: Hide Selection while the check boxes are on,
                // Show Selection while they are off.
                panelBottom.ChangeText("BtnSelect", selectTitle);
            }
            else
            {
                this.selectionActivated = false;
            }
        }

        /// <summary>
        /// Toggle selection visibility
        /// </summary>
        private void ShowHideSelection()
        {
            // Flips the current state; the BtnSelect click handler calls this.
            ShowHideSelection(!selectionActivated);
        }

        /// <summary>
        /// Toggle additional info columns visibility
        /// </summary>
        private void ShowHideMoreInfo()
        {
            // Called when the more info cell is left-clicked in MouseUp.
            if (showMoreInfoStatus)
            {
                HideMoreInfo();
                return;
            }
            ShowMoreInfo();
        }

        /// <summary>
        /// Hides the additional info columns
        /// </summary>
        private void HideMoreInfo()
        {
            // Base columns kept per search type: Brivedor keeps max g-force and max speed; Gps
            // keeps max speed and end date but loses export and email; D4Video loses reviews and
            // email. The trailing columns are hidden, except that duration is left untouched for
            // D4Video and end date for Gps.
            if (searchEventType != SearchEventType.Brivedor)
            {
                col_gforce_max.Visible = false;
            }
            if (searchEventType != SearchEventType.Brivedor && searchEventType != SearchEventType.Gps)
            {
                col_speed_max.Visible = false;
            }
            if (searchEventType == SearchEventType.D4Video)
            {
                col_reviews.Visible = false;
            }
            if (searchEventType == SearchEventType.Gps)
            {
                col_export.Visible = false;
            }
            if (searchEventType == SearchEventType.D4Video || searchEventType == SearchEventType.Gps)
            {
                col_email.Visible = false;
            }

            col_speed_avg.Visible = false;
            col_gforce_trigger.Visible = false;
            col_location_name.Visible = false;
            col_department_name.Visible = false;
            col_serial_number.Visible = false;

            if (searchEventType != SearchEventType.D4Video)
            {
                col_duration.Visible = false;
            }
            if (searchEventType != SearchEventType.Gps)
            {
                col_end_date.Visible = false;
            }

            col_download_date.Visible = false;
            col_event_size.Visible = false;
            // The visibility of history log is the flag that showMoreInfoStatus reads. It must be
            // hidden here and shown in ShowMoreInfo, or the more-info toggle gets out of step.
            col_history_log.Visible = false;
            col_history_date.Visible = false;
        }

        /// <summary>
        /// Shows the additional info columns after the visible ones
        /// </summary>
        private void ShowMoreInfo()
        {
            // Columns are appended after the highest visible index. Example for Gps after
            // ShowColumns and HideMoreInfo: the highest is more info at 14, so avg speed gets 15,
            // location 16, department 17, device 18, history 19 and history date 20.
            int index = -1;
            foreach (GridColumn column in gridView_EventsList.Columns)
            {
                if (column.Visible)
                {
                    index = Math.Max(column.VisibleIndex, index);
                }
            }
            index++;

            // Trigger g-force is shown only for Brivedor, avg speed for Brivedor and Gps, device
            // for every type but Vedr, download date only for Brivedor, and size for Brivedor,
            // D4Event, D4Video and Vedr.
            if (searchEventType == SearchEventType.Brivedor)
            {
                col_gforce_trigger.VisibleIndex = index++;
                col_gforce_trigger.Visible = true;
            }
            if (searchEventType == SearchEventType.Brivedor || searchEventType == SearchEventType.Gps)
            {
                col_speed_avg.VisibleIndex = index++;
                col_speed_avg.Visible = true;
            }

            col_location_name.VisibleIndex = index++;
            col_location_name.Visible = true;
            col_department_name.VisibleIndex = index++;
            col_department_name.Visible = true;

            if (searchEventType != SearchEventType.Vedr)
            {
                col_serial_number.VisibleIndex = index++;
                col_serial_number.Visible = true;
            }
            if (searchEventType == SearchEventType.Brivedor)
            {
                col_download_date.VisibleIndex = index++;
                col_download_date.Visible = true;
            }
            if (searchEventType == SearchEventType.Brivedor || searchEventType == SearchEventType.D4Event || searchEventType == SearchEventType.D4Video || searchEventType == SearchEventType.Vedr)
            {
                col_event_size.VisibleIndex = index++;
                col_event_size.Visible = true;
            }

            // The history columns always come last, and making col_history_log visible turns
            // showMoreInfoStatus true.
            col_history_log.VisibleIndex = index++;
            col_history_log.Visible = true;
            col_history_date.VisibleIndex = index++;
            col_history_date.Visible = true;
        }

        /// <summary>
        /// Gets the color of the given event type
        /// </summary>
        private Color SetEventColor(int eventType)
        {
            // Maps an event type ID to the fore color of the event type cell. IDs without a case
            // return default(Color), which is Color.Empty. The helper receives the hex code
            // without a leading #, and ID 104 uses Color.Red directly.
            Color color = default(Color);
            if (eventType == 1)
            {
                color = ColorExt.GetHexaColor(color, "3894CF");
            }
            else if (eventType == 2)
            {
                color = ColorExt.GetHexaColor(color, "E4715D");
            }
            else if (eventType == 8)
            {
                color = ColorExt.GetHexaColor(color, "F1BA00");
            }
            else if (eventType == 32)
            {
                color = ColorExt.GetHexaColor(color, "FF00CC");
            }
            else if (eventType == 16)
            {
                color = ColorExt.GetHexaColor(color, "FF9900");
            }
            else if (eventType == 4)
            {
                color = ColorExt.GetHexaColor(color, "660000");
            }
            else if (eventType == 131)
            {
                color = ColorExt.GetHexaColor(color, "990000");
            }
            else if (eventType == 132)
            {
                color = ColorExt.GetHexaColor(color, "990000");
            }
            else if (eventType == 130)
            {
                color = ColorExt.GetHexaColor(color, "990000");
            }
            else if (eventType == 100)
            {
                color = ColorExt.GetHexaColor(color, "660000");
            }
            else if (eventType == 101)
            {
                color = ColorExt.GetHexaColor(color, "660000");
            }
            else if (eventType == 102)
            {
                color = ColorExt.GetHexaColor(color, "660000");
            }
            else if (eventType == 103)
            {
                color = ColorExt.GetHexaColor(color, "660000");
            }
            else if (eventType == 104)
            {
                color = Color.Red;
            }
            return color;
        }

        /// <summary>
        /// Creates the bottom panel buttons
        /// </summary>
        private void InitializeBottomPanel()
        {
            // Button names are the keys used later by EnableButton, DisableButton,
            // EnableDisableButton and ChangeText, so they must match the names in CheckPermissions
            // and ShowHideSelection.
            List<ButtonInfo> buttons = new List<ButtonInfo>();

            buttons.Add(new ButtonInfo
            {
                Text = "Show Selection",
                Name = "BtnSelect",
                MouseEventHandler = (s, e) => ShowHideSelection()
            });

            // The print button is added only for Brivedor searches, which is the same condition
            // CheckPermissions uses before touching BtnPrint.
            if (model.searchParams.searchEventType == SearchEventType.Brivedor)
            {
                buttons.Add(new ButtonInfo
                {
                    Text = "Export/Print Selected Events",
                    Name = "BtnPrint",
                    MouseEventHandler = (s, e) => PrintEvents()
                });
            }

            if (GlobalSettings.C_IS_BASE_STATION)
            {
                // The label becomes Delete Selected Videos for D4Video searches and Delete
                // Selected Events for every other type.
                string deleteText = "Delete Selected";
                if (model.searchParams.searchEventType != SearchEventType.D4Video)
                {
                    deleteText += " Events";
                }
                else
                {
                    deleteText += " Videos";
                }

                buttons.Add(new ButtonInfo
                {
                    Text = deleteText,
                    Name = "BtnDelete",
                    MouseEventHandler = (s, e) => DeleteEvents()
                });
            }

            panelBottom.InitializePanel(buttons, false);
        }

        #endregion

        #region Form events

        /// <summary>
        /// On shrink window 
        /// </summary>
        protected override void DoResize()
        {
            // Panel, column headers, row indicator and navigator paging buttons are shown only
            // while maximized.
            panelBottom.Visible = isMaximized;

            gridView_EventsList.OptionsView.ShowColumnHeaders = isMaximized;
            gridView_EventsList.OptionsView.ShowIndicator = isMaximized;
            gridControl_EventsList.EmbeddedNavigator.Buttons.First.Visible = isMaximized;
            gridControl_EventsList.EmbeddedNavigator.Buttons.Last.Visible = isMaximized;
            gridControl_EventsList.EmbeddedNavigator.Buttons.NextPage.Visible = isMaximized;
            gridControl_EventsList.EmbeddedNavigator.Buttons.PrevPage.Visible = isMaximized;

            ShowHideColumns();
            // Every resize turns check-box selection off and, when maximized, resets the button
            // text to Show Selection.
            ShowHideSelection(false);

        }

        /// <summary>
        /// Binds the control to its model
        /// </summary>
        protected override void ModelAdded()
        {
            // The cast throws InvalidCastException if baseModel is another type. The binding then
            // replaces the designer data set with the model's events view.
            model = (EventsModel)baseModel;
            bindingSource.DataSource = model.EventsView;

            // Lets the model ask for the focused row to be redrawn after it changes that row's
            // data.
            model.OnRefreshFocusedLine += (sender, e) =>
            {
                gridView_EventsList.RefreshRow(gridView_EventsList.FocusedRowHandle);
            };

            // A single-event unlock refreshes only the focused row, while any other unlock
            // refreshes the data of the whole view.
            model.OnUnlockEvents += (sender, e) =>
            {
                if (e.singleEvent)
                {
                    gridView_EventsList.RefreshRow(gridView_EventsList.FocusedRowHandle);
                    return;
                }
                gridView_EventsList.RefreshData();
            };

            // Deleting in the model triggers removal of the view's selected rows and release of
            // their image files.
            model.OnBeforeDeleteSelected += (sender, e) =>
            {
                DeleteSelectedEvents(gridView_EventsList, e.SelectedEvents);
            };

            // The model asks whether a row is still on screen before streaming its image. The
            // check runs through ControlExt.SafeInvoke on this control. Because isRowVisible
            // starts as true, the answer is true unless checkVisible ran and found the row Hidden.
            model.OnStreamVisibleLine += (int rowHandle) =>
            {
                bool isRowVisible = true;
                Action checkVisible = () =>
                {
                    isRowVisible = gridView_EventsList.IsRowVisible(rowHandle) != RowVisibleState.Hidden;
                };
                ControlExt.SafeInvoke(this, checkVisible, true);
                return isRowVisible;
            };

            // When an image arrives, its row is refreshed only if it is still visible, again
            // through SafeInvoke. Exceptions from the visibility check or the refresh are ignored.
            model.OnStreamImageCompleted += (int rowHandle) =>
            {
                Action refreshRow = () =>
                {
                    try
                    {
                        if (gridView_EventsList.IsRowVisible(rowHandle) != RowVisibleState.Hidden)
                        {
                            gridView_EventsList.RefreshRow(rowHandle);
                        }
                    }
                    catch
                    {
                    }
                };
                ControlExt.SafeInvoke(this, refreshRow, true);
            };

            // Runs here because the button list depends on the model's search type.
            InitializeBottomPanel();
        }

        /// <summary>
        /// Loads the editors' data and streams the visible images
        /// </summary>
        protected internal override void LoadData()
        {
            // loadingData stays true for the whole method, so filling the lookups and streaming
            // images raise no save and no focused-row notification.
            loadingData = true;
            if (!dataLoaded)
            {
                InitEditors();
                dataLoaded = false;
            }
            StreamImages();
            loadingData = false;
        }

        /// <summary>
        /// Saves on a value change unless loadingData is set, which covers programmatic changes and
        /// changes made while a key is held.
        /// </summary>
        private void repositoryItemLookUpEdit_Vehicles_EditValueChanged(object sender, EventArgs e)
        {
            if (loadingData)
            {
                return;
            }
            SaveVehicle((LookUpEdit)sender);
        }

        private void repositoryItemLookUpEdit_Vehicles_KeyDown(object sender, KeyEventArgs e)
        {
            // Keeps saving off while the user types in the lookup, so values reached by key
            // presses are not saved one by one.
            loadingData = true;
        }

        private void repositoryItemLookUpEdit_Vehicles_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing Return saves the current value, while releasing any other key only clears
            // the flag.
            loadingData = false;
            if (e.KeyCode == Keys.Return)
            {
                SaveVehicle((LookUpEdit)sender);
            }
        }

        /// <summary>
        /// Same rule as the vehicle lookup: value changes are ignored while loadingData is set.
        /// </summary>
        private void repositoryItemLookUpEdit_Drivers_EditValueChanged(object sender, EventArgs e)
        {
            if (loadingData)
            {
                return;
            }
            SaveDriver((LookUpEdit)sender);
        }

        private void repositoryItemLookUpEdit_Drivers_KeyDown(object sender, KeyEventArgs e)
        {
            // Suspends driver saves while a key is held in the lookup.
            loadingData = true;
        }

        private void repositoryItemLookUpEdit_Drivers_KeyUp(object sender, KeyEventArgs e)
        {
            // Return saves the typed driver; any other key only ends the suspension.
            loadingData = false;
            if (e.KeyCode == Keys.Return)
            {
                SaveDriver((LookUpEdit)sender);
            }
        }

        /// <summary>
        /// Shows new events in bold
        /// </summary>
        private void gridView_EventsList_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows, so they are skipped. Rows whose event_new is
            // true are drawn bold, and a new Font is created for each styled row.
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                DataRow row = view.GetDataRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                e.Appearance.Font = DataRowExt.GetValue<bool>(row, "event_new").Value
                    ? new Font(e.Appearance.Font, FontStyle.Bold)
                    : new Font(e.Appearance.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Colors the event type cell
        /// </summary>
        private void gridView_EventsList_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Matches the unbound field name, so only event type cells are colored; the color
            // comes from SetEventColor.
            if (e.Column.FieldName == "col_event_type")
            {
                GridView view = sender as GridView;
                DataRow row = view.GetDataRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                int eventTypeId = DataRowExt.GetValue<int>(row, "event_type_id").Value;
                e.Appearance.ForeColor = SetEventColor(eventTypeId);
            }
        }

        /// <summary>
        /// Provides the values of the unbound columns
        /// </summary>
        private void gridView_EventsList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only read requests are handled, and each unbound value is computed from other fields
            // of the row with nothing written back. When no row is found, Value stays null and the
            // cell shows the editor's NullText.
            if (e.Column.FieldName == "col_play" && e.IsGetData)
            {
                GridView view = sender as GridView;
                DataRow row = GridViewExtension.GetDataRow(view, e);
                if (row == null)
                {
                    return;
                }
                e.Value = model.GetEventImage(row);
            }
            else if (e.Column.FieldName == "col_event_type" && e.IsGetData)
            {
                GridView view = sender as GridView;
                DataRow row = GridViewExtension.GetDataRow(view, e);
                if (row == null)
                {
                    return;
                }
                int eventTypeId = DataRowExt.GetValue<int>(row, "event_type_id").Value;
                string customName = DataRowExt.GetText(row, "event_type_custom_name");
                e.Value = CommonStrings.GetEventName(eventTypeId, customName);
            }
            else if (e.Column.FieldName == "col_event_status" && e.IsGetData)
            {
                GridView view = sender as GridView;
                DataRow row = GridViewExtension.GetDataRow(view, e);
                if (row == null)
                {
                    return;
                }
                int status = DataRowExt.GetValue<int>(row, "event_status").Value;
                // Viewed and NothingImportant share the viewed icon, and the status tooltip tells
                // them apart. Any other status leaves the cell without an image.
                if (status == (int)EventStatus.NotViewed)
                {
                    e.Value = Resources.event_status_not_viewed;
                }
                else if (status == (int)EventStatus.Viewed || status == (int)EventStatus.NothingImportant)
                {
                    e.Value = Resources.event_status_viewed;
                }
                else if (status == (int)EventStatus.Reviewed)
                {
                    e.Value = Resources.event_status_reviewed;
                }
                else if (status == (int)EventStatus.Incident)
                {
                    e.Value = Resources.event_status_incident;
                }
            }
            else if (e.Column.FieldName == "col_export" && e.IsGetData)
            {
                GridView view = sender as GridView;
                DataRow row = GridViewExtension.GetDataRow(view, e);
                if (row == null)
                {
                    return;
                }
                int eventTypeId = DataRowExt.GetValue<int>(row, "event_type_id").Value;
                // Export adds types 100, 101 and 102 to the Brivedor types. Email adds only 100
                // and 102. All other types get no icon and do nothing when clicked.
                if (CommonStrings.IsBrivedorEvent(eventTypeId) || eventTypeId == 100 || eventTypeId == 101 || eventTypeId == 102)
                {
                    e.Value = Resources.event_export;
                }
            }
            else if (e.Column.FieldName == "col_email" && e.IsGetData)
            {
                GridView view = sender as GridView;
                DataRow row = GridViewExtension.GetDataRow(view, e);
                if (row == null)
                {
                    return;
                }
                int eventTypeId = DataRowExt.GetValue<int>(row, "event_type_id").Value;
                if (CommonStrings.IsBrivedorEvent(eventTypeId) || eventTypeId == 100 || eventTypeId == 102)
                {
                    e.Value = Resources.event_email;
                }
            }
            else if (e.Column.FieldName == "col_lock" && e.IsGetData)
            {
                // On a download point the disabled lock image is used before any row lookup.
                // Otherwise the unlocked image is shown when CanEventBeUnlocked is true, and the
                // locked image when it is not.
                if (MainSettings.IsDownloadPoint)
                {
                    e.Value = Resources.event_locked_disabled;
                    return;
                }
                GridView view = sender as GridView;
                DataRow row = GridViewExtension.GetDataRow(view, e);
                if (row == null)
                {
                    return;
                }
                if (model.CanEventBeUnlocked(row))
                {
                    e.Value = Resources.event_unlocked_small;
                    return;
                }
                e.Value = Resources.event_locked_small;
            }
            else if (e.Column.FieldName == "col_reviews" && e.IsGetData)
            {
                if (MainSettings.IsDownloadPoint)
                {
                    e.Value = Resources.event_report_score_disabled;
                    return;
                }
                GridView view = sender as GridView;
                DataRow row = GridViewExtension.GetDataRow(view, e);
                if (row == null)
                {
                    return;
                }
                // The image is chosen by ScoresUtil from the row's event_score value.
                e.Value = ScoresUtil.GetScoreImage(DataRowExt.GetValue<int>(row, "event_score").Value, ScoresImagesTypes.Events);
            }
            else if (e.Column.FieldName == "col_more_info" && e.IsGetData)
            {
                // The same info icon is shown on every row; clicking it toggles the extra columns.
                e.Value = Resources.event_info;
            }
        }

        /// <summary>
        /// Scrolling changes which rows are visible, so images are requested for the new ones.
        /// </summary>
        private void gridView_EventsList_TopRowChanged(object sender, EventArgs e)
        {
            StreamImages();
        }

        private void gridView_EventsList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void gridView_EventsList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // No notification is raised while loadingData is set.
            if (loadingData)
            {
                return;
            }
            // This is null with zero or several selected rows, so listeners also learn when no
            // single event is chosen.
            DataRow eventLine = GetEventLine();
            if (OnFocusedRowChanged != null)
            {
                OnFocusedRowChanged(eventLine);
            }
        }

        /// <summary>
        /// Shows N/A for a missing max g-force
        /// </summary>
        private void gridView_EventsList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // For max g-force cells whose value is null or DBNull, the text becomes N/A; every
            // other cell keeps its text. The column is matched by Name, and the row is looked up
            // for every cell drawn.
            GridView view = sender as GridView;
            DataRow row = view.GetDataRow(e.RowHandle);
            if (row == null)
            {
                return;
            }
            if (e.Column.Name == col_gforce_max.Name && DataRowExt.IsNullOrDbNull(row, "gforce_max"))
            {
                e.DisplayText = C_NOT_AVAILABLE;
            }
        }

        /// <summary>
        /// Shows the hand cursor over clickable cells
        /// </summary>
        private void gridView_EventsList_MouseMove(object sender, MouseEventArgs e)
        {
            // Marks as clickable the same cells that MouseUp acts on, plus the two lookup columns.
            // Reviews, lock, vehicle and driver get the hand cursor only when the control is not a
            // download point.
            GridView view = sender as GridView;
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.InRowCell)
            {
                string fieldName = hitInfo.Column.FieldName;
                bool canEdit = !MainSettings.IsDownloadPoint;
                if (fieldName == "col_play"
                    || (fieldName == "driver_id" && canEdit)
                    || (fieldName == "vehicle_id" && canEdit)
                    || (fieldName == "col_reviews" && canEdit)
                    || fieldName == "col_export"
                    || fieldName == "col_email"
                    || (fieldName == "col_lock" && canEdit)
                    || fieldName == "col_more_info")
                {
                    this.Cursor = Cursors.Hand;
                    return;
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void gridView_EventsList_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs the action of the clicked cell
        /// </summary>
        private void gridView_EventsList_MouseUp(object sender, MouseEventArgs e)
        {
            // Right clicks return before hit testing, and other non-left buttons return after the
            // column search.
            GridView view = sender as GridView;
            if (e.Button == MouseButtons.Right)
            {
                return;
            }

            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            string fieldName = "";
            int index = 0;
            // The loop takes the FieldName of the hit column. If the mouse is not over a row cell,
            // fieldName stays empty and no action runs.
            while (fieldName == "" && index < view.Columns.Count)
            {
                if (hitInfo.InRowCell && hitInfo.Column == view.Columns[index])
                {
                    fieldName = view.Columns[index].FieldName;
                }
                else
                {
                    index++;
                }
            }

            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // Vehicle and driver cells have no action here because their lookup editors handle
            // them. Download point checks happen inside ReviewEvent and LockEvent, not here.
            if (fieldName == "col_play")
            {
                PlayEvent();
            }
            else if (fieldName == "col_reviews")
            {
                ReviewEvent();
            }
            else if (fieldName == "col_export")
            {
                ExportEvent();
            }
            else if (fieldName == "col_email")
            {
                EmailEvent();
            }
            else if (fieldName == "col_lock")
            {
                LockEvent();
            }
            else if (fieldName == "col_more_info")
            {
                ShowHideMoreInfo();
            }
        }

        /// <summary>
        /// Shows the status tooltip over the status cell
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only the events grid gets tooltips from this handler.
            if (e.SelectedControl != gridControl_EventsList)
            {
                return;
            }

            ToolTipControlInfo info = null;
            GridView view = gridControl_EventsList.GetViewAt(e.ControlMousePosition) as GridView;
            if (view == null)
            {
                return;
            }

            GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
            // Only row cells of the status column get a tooltip, and the column is matched by
            // Name.
            if (hitInfo.HitTest == GridHitTest.RowCell && hitInfo.Column != null && hitInfo.Column.Name == col_event_status.Name)
            {
                DataRow row = view.GetDataRow(hitInfo.RowHandle);
                if (row == null)
                {
                    return;
                }

                string text = string.Empty;
                int status = DataRowExt.GetValue<int>(row, "event_status").Value;
                if (status == (int)EventStatus.NotViewed)
                {
                    text = "Not viewed";
                }
                else if (status == (int)EventStatus.Viewed)
                {
                    text = "Viewed";
                }
                else if (status == (int)EventStatus.NothingImportant)
                {
                    text = "Reviewed (nothing important)";
                }
                else if (status == (int)EventStatus.Reviewed)
                {
                    text = "Reviewed";
                }
                else if (status == (int)EventStatus.Incident)
                {
                    text = "Incident";
                }

                if (text != string.Empty)
                {
                    // The key combines hit test and row handle; for row handle 5 it is RowCell5.
                    // Each status cell therefore has its own tooltip object, and the text changes
                    // when the mouse moves to another row.
                    object cellKey = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
                    info = new ToolTipControlInfo(cellKey, text);
                }
            }

            // When info stays null, e.Info is left as it was, so other cells get no tooltip from
            // here.
            if (info != null)
            {
                e.Info = info;
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Releases the designer container's components before the base class disposes the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with 25 columns whose starting visible indexes 0 to 24 follow their
        /// order in AddRange; ShowColumns and ShowMoreInfo later rewrite those indexes. Eight of
        /// them are unbound Object columns whose FieldName equals their Name, which
        /// CustomUnboundColumnData, MouseMove and MouseUp match on. The rest are bound to data
        /// fields such as vehicle_id, driver_id and idriveid.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gridControl_EventsList = new GridControlEx();
            bindingSource = new BindingSourceExt(components);
            dataSet = new telbeZo.DataSets.Events();
            gridView_EventsList = new GridViewEx();
            col_play = new GridColumnEx();
            repositoryItemPictureEdit_Play = new RepositoryItemPictureEdit();
            col_event_type = new GridColumnEx();
            col_vehicle_id = new GridColumnEx();
            repositoryItemLookUpEdit_Vehicles = new RepositoryItemLookUpEdit();
            col_driver_id = new GridColumnEx();
            repositoryItemLookUpEdit_Drivers = new RepositoryItemLookUpEdit();
            col_event_id = new GridColumnEx();
            col_record_date = new GridColumnEx();
            col_gforce_max = new GridColumnEx();
            col_speed_max = new GridColumnEx();
            col_end_date = new GridColumnEx();
            col_event_status = new GridColumnEx();
            repositoryItemPictureEdit_Status = new RepositoryItemPictureEdit();
            col_reviews = new GridColumnEx();
            repositoryItemPictureEdit_Reviews = new RepositoryItemPictureEdit();
            col_export = new GridColumnEx();
            repositoryItemPictureEdit_Export = new RepositoryItemPictureEdit();
            col_email = new GridColumnEx();
            repositoryItemPictureEdit_Email = new RepositoryItemPictureEdit();
            col_lock = new GridColumnEx();
            repositoryItemPictureEdit_Lock = new RepositoryItemPictureEdit();
            col_more_info = new GridColumnEx();
            repositoryItemPictureEdit_MoreInfo = new RepositoryItemPictureEdit();
            col_gforce_trigger = new GridColumnEx();
            col_speed_avg = new GridColumnEx();
            col_location_name = new GridColumnEx();
            col_department_name = new GridColumnEx();
            col_serial_number = new GridColumnEx();
            col_duration = new GridColumnEx();
            col_download_date = new GridColumnEx();
            col_event_size = new GridColumnEx();
            col_history_log = new GridColumnEx();
            col_history_date = new GridColumnEx();
            panelBottom = new PanelBottom();
            toolTipController = new ToolTipControllerEx();
            ((System.ComponentModel.ISupportInitialize)gridControl_EventsList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataSet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_EventsList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Play).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit_Vehicles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit_Drivers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Status).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Reviews).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Export).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Email).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Lock).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_MoreInfo).BeginInit();
            SuspendLayout();
            // 
            // gridControl_EventsList
            // 
            gridControl_EventsList.Cursor = Cursors.Default;
            gridControl_EventsList.DataSource = bindingSource;
            gridControl_EventsList.Dock = DockStyle.Fill;
            gridControl_EventsList.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControl_EventsList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControl_EventsList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControl_EventsList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControl_EventsList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControl_EventsList.Location = new Point(0, 0);
            gridControl_EventsList.MainView = gridView_EventsList;
            gridControl_EventsList.Name = "gridControl_EventsList";
            gridControl_EventsList.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemPictureEdit_Play,
                repositoryItemLookUpEdit_Vehicles,
                repositoryItemLookUpEdit_Drivers,
                repositoryItemPictureEdit_Export,
                repositoryItemPictureEdit_Reviews,
                repositoryItemPictureEdit_Status,
                repositoryItemPictureEdit_Email,
                repositoryItemPictureEdit_Lock,
                repositoryItemPictureEdit_MoreInfo});
            gridControl_EventsList.Size = new Size(1063, 652);
            gridControl_EventsList.TabIndex = 1;
            gridControl_EventsList.ToolTipController = toolTipController;
            gridControl_EventsList.UseEmbeddedNavigator = true;
            gridControl_EventsList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gridView_EventsList});
            // 
            // bindingSource
            // 
            bindingSource.DataMember = "EventsList";
            bindingSource.DataSource = dataSet;
            // 
            // dataSet
            // 
            dataSet.DataSetName = "Events";
            dataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // gridView_EventsList
            // 
            gridView_EventsList.Appearance.FocusedRow.BackColor = Color.Beige;
            gridView_EventsList.Appearance.FocusedRow.BackColor2 = Color.Beige;
            gridView_EventsList.Appearance.FocusedRow.ForeColor = Color.Black;
            gridView_EventsList.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView_EventsList.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView_EventsList.Appearance.SelectedRow.BackColor = Color.Beige;
            gridView_EventsList.Appearance.SelectedRow.BackColor2 = Color.Beige;
            gridView_EventsList.Appearance.SelectedRow.ForeColor = Color.Black;
            gridView_EventsList.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView_EventsList.Appearance.SelectedRow.Options.UseForeColor = true;
            gridView_EventsList.Columns.AddRange(new GridColumn[] {
                col_play,
                col_event_type,
                col_vehicle_id,
                col_driver_id,
                col_event_id,
                col_record_date,
                col_gforce_max,
                col_speed_max,
                col_end_date,
                col_event_status,
                col_reviews,
                col_export,
                col_email,
                col_lock,
                col_more_info,
                col_gforce_trigger,
                col_speed_avg,
                col_location_name,
                col_department_name,
                col_serial_number,
                col_duration,
                col_download_date,
                col_event_size,
                col_history_log,
                col_history_date});
            gridView_EventsList.GridControl = gridControl_EventsList;
            gridView_EventsList.Name = "gridView_EventsList";
            gridView_EventsList.OptionsCustomization.AllowColumnMoving = false;
            gridView_EventsList.OptionsCustomization.AllowGroup = false;
            gridView_EventsList.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_EventsList.OptionsSelection.EnableAppearanceHideSelection = false;
            gridView_EventsList.OptionsSelection.MultiSelect = true;
            gridView_EventsList.OptionsView.ColumnAutoWidth = false;
            gridView_EventsList.OptionsView.ShowGroupPanel = false;
            // 
            // col_play
            // 
            col_play.AppearanceHeader.Options.UseTextOptions = true;
            col_play.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_play.Caption = "Play";
            col_play.ColumnEdit = repositoryItemPictureEdit_Play;
            col_play.FieldName = "col_play";
            col_play.Name = "col_play";
            col_play.OptionsColumn.AllowEdit = false;
            col_play.OptionsColumn.AllowGroup = DefaultBoolean.False;
            col_play.OptionsColumn.AllowSize = false;
            col_play.OptionsColumn.AllowSort = DefaultBoolean.False;
            col_play.OptionsColumn.FixedWidth = true;
            col_play.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            col_play.Visible = true;
            col_play.VisibleIndex = 0;
            col_play.Width = 90;
            // 
            // repositoryItemPictureEdit_Play
            // 
            repositoryItemPictureEdit_Play.Name = "repositoryItemPictureEdit_Play";
            repositoryItemPictureEdit_Play.NullText = " ";
            // 
            // col_event_type
            // 
            col_event_type.AppearanceHeader.Options.UseTextOptions = true;
            col_event_type.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_event_type.Caption = "Event Type";
            col_event_type.FieldName = "col_event_type";
            col_event_type.Name = "col_event_type";
            col_event_type.OptionsColumn.AllowEdit = false;
            col_event_type.OptionsColumn.FixedWidth = true;
            col_event_type.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            col_event_type.Visible = true;
            col_event_type.VisibleIndex = 1;
            col_event_type.Width = 80;
            // 
            // col_vehicle_id
            // 
            col_vehicle_id.AppearanceHeader.Options.UseTextOptions = true;
            col_vehicle_id.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_vehicle_id.Caption = "Vehicle";
            col_vehicle_id.ColumnEdit = repositoryItemLookUpEdit_Vehicles;
            col_vehicle_id.FieldName = "vehicle_id";
            col_vehicle_id.Name = "col_vehicle_id";
            col_vehicle_id.Visible = true;
            col_vehicle_id.VisibleIndex = 2;
            col_vehicle_id.Width = 100;
            // 
            // repositoryItemLookUpEdit_Vehicles
            // 
            repositoryItemLookUpEdit_Vehicles.AutoHeight = false;
            repositoryItemLookUpEdit_Vehicles.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryItemLookUpEdit_Vehicles.Name = "repositoryItemLookUpEdit_Vehicles";
            repositoryItemLookUpEdit_Vehicles.NullText = "";
            // 
            // col_driver_id
            // 
            col_driver_id.AppearanceHeader.Options.UseTextOptions = true;
            col_driver_id.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_driver_id.Caption = "Driver";
            col_driver_id.ColumnEdit = repositoryItemLookUpEdit_Drivers;
            col_driver_id.FieldName = "driver_id";
            col_driver_id.Name = "col_driver_id";
            col_driver_id.Visible = true;
            col_driver_id.VisibleIndex = 3;
            col_driver_id.Width = 100;
            // 
            // repositoryItemLookUpEdit_Drivers
            // 
            repositoryItemLookUpEdit_Drivers.AutoHeight = false;
            repositoryItemLookUpEdit_Drivers.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryItemLookUpEdit_Drivers.Name = "repositoryItemLookUpEdit_Drivers";
            repositoryItemLookUpEdit_Drivers.NullText = "";
            // 
            // col_event_id
            // 
            col_event_id.AppearanceHeader.Options.UseTextOptions = true;
            col_event_id.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_event_id.Caption = "Event ID";
            col_event_id.FieldName = "idriveid";
            col_event_id.Name = "col_event_id";
            col_event_id.OptionsColumn.ReadOnly = true;
            col_event_id.Visible = true;
            col_event_id.VisibleIndex = 4;
            col_event_id.Width = 100;
            // 
            // col_record_date
            // 
            col_record_date.AppearanceHeader.Options.UseTextOptions = true;
            col_record_date.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_record_date.Caption = "Record Date";
            col_record_date.DisplayFormat.FormatString = "G";
            col_record_date.DisplayFormat.FormatType = FormatType.DateTime;
            col_record_date.FieldName = "record_date";
            col_record_date.Name = "col_record_date";
            col_record_date.OptionsColumn.AllowEdit = false;
            col_record_date.Visible = true;
            col_record_date.VisibleIndex = 5;
            col_record_date.Width = 140;
            // 
            // col_gforce_max
            // 
            col_gforce_max.AppearanceHeader.Options.UseTextOptions = true;
            col_gforce_max.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_gforce_max.Caption = "Max G-Force";
            col_gforce_max.DisplayFormat.FormatString = "n2";
            col_gforce_max.DisplayFormat.FormatType = FormatType.Numeric;
            col_gforce_max.FieldName = "gforce_max";
            col_gforce_max.Name = "col_gforce_max";
            col_gforce_max.OptionsColumn.AllowEdit = false;
            col_gforce_max.Visible = true;
            col_gforce_max.VisibleIndex = 6;
            col_gforce_max.Width = 85;
            // 
            // col_speed_max
            // 
            col_speed_max.AppearanceHeader.Options.UseTextOptions = true;
            col_speed_max.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_speed_max.Caption = "Max Speed";
            col_speed_max.DisplayFormat.FormatString = "n2";
            col_speed_max.DisplayFormat.FormatType = FormatType.Numeric;
            col_speed_max.FieldName = "speed_max";
            col_speed_max.Name = "col_speed_max";
            col_speed_max.OptionsColumn.AllowEdit = false;
            col_speed_max.Visible = true;
            col_speed_max.VisibleIndex = 7;
            col_speed_max.Width = 80;
            // 
            // col_end_date
            // 
            col_end_date.AppearanceHeader.Options.UseTextOptions = true;
            col_end_date.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_end_date.Caption = "End Date";
            col_end_date.DisplayFormat.FormatString = "G";
            col_end_date.DisplayFormat.FormatType = FormatType.DateTime;
            col_end_date.FieldName = "end_date";
            col_end_date.Name = "col_end_date";
            col_end_date.OptionsColumn.AllowEdit = false;
            col_end_date.Visible = true;
            col_end_date.VisibleIndex = 8;
            col_end_date.Width = 140;
            // 
            // col_event_status
            // 
            col_event_status.AppearanceHeader.Options.UseTextOptions = true;
            col_event_status.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_event_status.Caption = "Status";
            col_event_status.ColumnEdit = repositoryItemPictureEdit_Status;
            col_event_status.FieldName = "col_event_status";
            col_event_status.Name = "col_event_status";
            col_event_status.OptionsColumn.AllowEdit = false;
            col_event_status.OptionsFilter.AllowFilter = false;
            col_event_status.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            col_event_status.Visible = true;
            col_event_status.VisibleIndex = 9;
            // 
            // repositoryItemPictureEdit_Status
            // 
            repositoryItemPictureEdit_Status.Name = "repositoryItemPictureEdit_Status";
            repositoryItemPictureEdit_Status.NullText = " ";
            // 
            // col_reviews
            // 
            col_reviews.AppearanceHeader.Options.UseTextOptions = true;
            col_reviews.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_reviews.Caption = "Reviews";
            col_reviews.ColumnEdit = repositoryItemPictureEdit_Reviews;
            col_reviews.FieldName = "col_reviews";
            col_reviews.Name = "col_reviews";
            col_reviews.OptionsColumn.AllowEdit = false;
            col_reviews.OptionsFilter.AllowFilter = false;
            col_reviews.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            col_reviews.Visible = true;
            col_reviews.VisibleIndex = 10;
            // 
            // repositoryItemPictureEdit_Reviews
            // 
            repositoryItemPictureEdit_Reviews.Name = "repositoryItemPictureEdit_Reviews";
            repositoryItemPictureEdit_Reviews.NullText = " ";
            // 
            // col_export
            // 
            col_export.AppearanceHeader.Options.UseTextOptions = true;
            col_export.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_export.Caption = "Export";
            col_export.ColumnEdit = repositoryItemPictureEdit_Export;
            col_export.FieldName = "col_export";
            col_export.Name = "col_export";
            col_export.OptionsColumn.AllowEdit = false;
            col_export.OptionsFilter.AllowFilter = false;
            col_export.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            col_export.Visible = true;
            col_export.VisibleIndex = 11;
            // 
            // repositoryItemPictureEdit_Export
            // 
            repositoryItemPictureEdit_Export.Name = "repositoryItemPictureEdit_Export";
            repositoryItemPictureEdit_Export.NullText = " ";
            // 
            // col_email
            // 
            col_email.AppearanceHeader.Options.UseTextOptions = true;
            col_email.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_email.Caption = "Email";
            col_email.ColumnEdit = repositoryItemPictureEdit_Email;
            col_email.FieldName = "col_email";
            col_email.Name = "col_email";
            col_email.OptionsColumn.AllowEdit = false;
            col_email.OptionsFilter.AllowFilter = false;
            col_email.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            col_email.Visible = true;
            col_email.VisibleIndex = 12;
            // 
            // repositoryItemPictureEdit_Email
            // 
            repositoryItemPictureEdit_Email.Name = "repositoryItemPictureEdit_Email";
            repositoryItemPictureEdit_Email.NullText = " ";
            // 
            // col_lock
            // 
            col_lock.AppearanceHeader.Options.UseTextOptions = true;
            col_lock.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_lock.Caption = "Lock";
            col_lock.ColumnEdit = repositoryItemPictureEdit_Lock;
            col_lock.FieldName = "col_lock";
            col_lock.Name = "col_lock";
            col_lock.OptionsColumn.AllowEdit = false;
            col_lock.OptionsFilter.AllowFilter = false;
            col_lock.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            col_lock.Visible = true;
            col_lock.VisibleIndex = 13;
            // 
            // repositoryItemPictureEdit_Lock
            // 
            repositoryItemPictureEdit_Lock.Name = "repositoryItemPictureEdit_Lock";
            repositoryItemPictureEdit_Lock.NullText = " ";
            // 
            // col_more_info
            // 
            col_more_info.AppearanceHeader.Options.UseTextOptions = true;
            col_more_info.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_more_info.Caption = " ";
            col_more_info.ColumnEdit = repositoryItemPictureEdit_MoreInfo;
            col_more_info.FieldName = "col_more_info";
            col_more_info.Name = "col_more_info";
            col_more_info.OptionsColumn.AllowEdit = false;
            col_more_info.OptionsColumn.AllowSize = false;
            col_more_info.OptionsColumn.AllowSort = DefaultBoolean.False;
            col_more_info.OptionsColumn.FixedWidth = true;
            col_more_info.OptionsFilter.AllowFilter = false;
            col_more_info.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            col_more_info.Visible = true;
            col_more_info.VisibleIndex = 14;
            col_more_info.Width = 40;
            // 
            // repositoryItemPictureEdit_MoreInfo
            // 
            repositoryItemPictureEdit_MoreInfo.Name = "repositoryItemPictureEdit_MoreInfo";
            repositoryItemPictureEdit_MoreInfo.NullText = " ";
            // 
            // col_gforce_trigger
            // 
            col_gforce_trigger.AppearanceHeader.Options.UseTextOptions = true;
            col_gforce_trigger.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_gforce_trigger.Caption = "Trigger G-Force";
            col_gforce_trigger.DisplayFormat.FormatString = "n2";
            col_gforce_trigger.DisplayFormat.FormatType = FormatType.Numeric;
            col_gforce_trigger.FieldName = "gforce_trigger";
            col_gforce_trigger.Name = "col_gforce_trigger";
            col_gforce_trigger.OptionsColumn.AllowEdit = false;
            col_gforce_trigger.Visible = true;
            col_gforce_trigger.VisibleIndex = 15;
            col_gforce_trigger.Width = 100;
            // 
            // col_speed_avg
            // 
            col_speed_avg.AppearanceHeader.Options.UseTextOptions = true;
            col_speed_avg.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_speed_avg.Caption = "Avg Speed";
            col_speed_avg.DisplayFormat.FormatString = "n2";
            col_speed_avg.DisplayFormat.FormatType = FormatType.Numeric;
            col_speed_avg.FieldName = "speed_avg";
            col_speed_avg.Name = "col_speed_avg";
            col_speed_avg.OptionsColumn.AllowEdit = false;
            col_speed_avg.Visible = true;
            col_speed_avg.VisibleIndex = 16;
            col_speed_avg.Width = 80;
            // 
            // col_location_name
            // 
            col_location_name.AppearanceHeader.Options.UseTextOptions = true;
            col_location_name.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_location_name.Caption = "Location";
            col_location_name.FieldName = "location_name";
            col_location_name.Name = "col_location_name";
            col_location_name.OptionsColumn.AllowEdit = false;
            col_location_name.Visible = true;
            col_location_name.VisibleIndex = 17;
            col_location_name.Width = 100;
            // 
            // col_department_name
            // 
            col_department_name.AppearanceHeader.Options.UseTextOptions = true;
            col_department_name.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_department_name.Caption = "Department";
            col_department_name.FieldName = "department_name";
            col_department_name.Name = "col_department_name";
            col_department_name.OptionsColumn.AllowEdit = false;
            col_department_name.Visible = true;
            col_department_name.VisibleIndex = 18;
            col_department_name.Width = 90;
            // 
            // col_serial_number
            // 
            col_serial_number.AppearanceHeader.Options.UseTextOptions = true;
            col_serial_number.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_serial_number.Caption = "Device";
            col_serial_number.FieldName = "serial_number";
            col_serial_number.Name = "col_serial_number";
            col_serial_number.OptionsColumn.AllowEdit = false;
            col_serial_number.Visible = true;
            col_serial_number.VisibleIndex = 19;
            col_serial_number.Width = 100;
            // 
            // col_duration
            // 
            col_duration.AppearanceHeader.Options.UseTextOptions = true;
            col_duration.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_duration.Caption = "Duration";
            col_duration.FieldName = "duration";
            col_duration.Name = "col_duration";
            col_duration.OptionsColumn.AllowEdit = false;
            col_duration.Visible = true;
            col_duration.VisibleIndex = 20;
            col_duration.Width = 90;
            // 
            // col_download_date
            // 
            col_download_date.AppearanceHeader.Options.UseTextOptions = true;
            col_download_date.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_download_date.Caption = "Download Date";
            col_download_date.DisplayFormat.FormatString = "G";
            col_download_date.DisplayFormat.FormatType = FormatType.DateTime;
            col_download_date.FieldName = "download_date";
            col_download_date.Name = "col_download_date";
            col_download_date.OptionsColumn.AllowEdit = false;
            col_download_date.Visible = true;
            col_download_date.VisibleIndex = 21;
            col_download_date.Width = 140;
            // 
            // col_event_size
            // 
            col_event_size.AppearanceHeader.Options.UseTextOptions = true;
            col_event_size.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_event_size.Caption = "Size (MB)";
            col_event_size.DisplayFormat.FormatString = "n2";
            col_event_size.DisplayFormat.FormatType = FormatType.Numeric;
            col_event_size.FieldName = "event_size";
            col_event_size.Name = "col_event_size";
            col_event_size.OptionsColumn.AllowEdit = false;
            col_event_size.Visible = true;
            col_event_size.VisibleIndex = 22;
            // 
            // col_history_log
            // 
            col_history_log.AppearanceHeader.Options.UseTextOptions = true;
            col_history_log.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_history_log.Caption = "History";
            col_history_log.FieldName = "history_log";
            col_history_log.Name = "col_history_log";
            col_history_log.OptionsColumn.AllowEdit = false;
            col_history_log.Visible = true;
            col_history_log.VisibleIndex = 23;
            col_history_log.Width = 210;
            // 
            // col_history_date
            // 
            col_history_date.AppearanceHeader.Options.UseTextOptions = true;
            col_history_date.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col_history_date.Caption = "History Date";
            col_history_date.DisplayFormat.FormatString = "G";
            col_history_date.DisplayFormat.FormatType = FormatType.DateTime;
            col_history_date.FieldName = "history_date";
            col_history_date.Name = "col_history_date";
            col_history_date.OptionsColumn.AllowEdit = false;
            col_history_date.Visible = true;
            col_history_date.VisibleIndex = 24;
            col_history_date.Width = 140;
            // 
            // panelBottom
            // 
            panelBottom.Appearance.BackColor = Color.FromArgb(63, 63, 63);
            panelBottom.Appearance.Options.UseBackColor = true;
            panelBottom.Dock = DockStyle.Bottom;
            panelBottom.Location = new Point(0, 652);
            panelBottom.MaximumSize = new Size(0, 50);
            panelBottom.MinimumSize = new Size(400, 50);
            panelBottom.Name = "panelBottom";
            panelBottom.Size = new Size(1063, 50);
            panelBottom.TabIndex = 2;
            // 
            // toolTipController
            // 
            toolTipController.Appearance.BackColor = Color.FromArgb(202, 232, 93);
            toolTipController.Appearance.BorderColor = Color.FromArgb(117, 159, 4);
            toolTipController.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            toolTipController.Appearance.ForeColor = Color.FromArgb(95, 130, 0);
            toolTipController.Appearance.Options.UseBackColor = true;
            toolTipController.Appearance.Options.UseBorderColor = true;
            toolTipController.Appearance.Options.UseFont = true;
            toolTipController.Appearance.Options.UseForeColor = true;
            toolTipController.AutoPopDelay = 15000;
            toolTipController.InitialDelay = 100;
            toolTipController.Rounded = true;
            toolTipController.ShowBeak = true;
            // 
            // UCEventsListOld
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl_EventsList);
            Controls.Add(panelBottom);
            Name = "UCEventsList";
            Size = new Size(1063, 702);
            ((System.ComponentModel.ISupportInitialize)gridControl_EventsList).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataSet).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_EventsList).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Play).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit_Vehicles).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit_Drivers).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Status).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Reviews).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Export).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Email).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Lock).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_MoreInfo).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
