/*
 * Shows one GPS event's details in a bound form beside a grid of events, and lets the user save
 * that event or play and delete listed ones. The constructor binds `bindingSource` to the model's
 * `EventGpsSource`, binds the grid to the default view of `EventGpsListSource`, and hooks five
 * grid handlers, which `OnDisposing` later removes. `LoadData` sets up the driver and vehicle
 * lookups, asks the model to load, and then applies permissions to the save button and the delete
 * column. A mouse-up on a grid cell sends the focused row to `PlayEvent` or `DeleteEvent`, and
 * both first require `model.UnlockEvent` to succeed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using telbeZo.Common;
using telbeZo.Models.Gps.Tracker;
using telbeZo.Properties;
using quaviVia.Settings;
using quaviVia.DevExpressEx;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;

namespace telbeZo.Modules.Gps.Tracker
{
  public partial class UCGpsTrackerCreateEvent : UCStandard
  {
    #region .: Components :.

    /// <summary>
    /// Set once in the constructor and shared by every handler below; all loading, locking, saving
    /// and deleting goes through it.
    /// </summary>
    private GpsTrackerCreateEventModel model;

    #endregion

    #region .: Constructors :.
    
    /// <summary>
    ///   Constructor
    /// </summary>
    public UCGpsTrackerCreateEvent()
      : base(() => CreateModel<GpsTrackerCreateEventModel>())
    {
      // Must run first, because the binding sources, grid and editors used in the next lines are
      // created inside it.
      InitializeComponent();

      CommonBinding.Bind(this, bindingSource);
      Caption = "Create Gps Event";

      bindingSource.Parent = this;
      bindingSource_EventsList.Parent = this;

      //  Assign the model
      model = GetModel<GpsTrackerCreateEventModel>();
      // True means only the focused event changed, so just that row is redrawn; false reloads
      // every row of the grid.
      model.OnUnlockGpsEvents += (bool selectedEvent) => 
      {
        if (selectedEvent) gridView_EventsList.RefreshRow(gridView_EventsList.FocusedRowHandle);
        else gridView_EventsList.RefreshData();
      };

      //  Sources
      bindingSource.DataSource = model.EventGpsSource;
      // The grid binds through the table's DefaultView rather than the table itself.
      bindingSource_EventsList.DataSource = model.EventGpsListSource.DefaultView;
      // These five subscriptions are undone one by one in OnDisposing, so a handler added here
      // must also be removed there.
      gridView_EventsList.RowStyle += gridView_EventsList_RowStyle;
      gridView_EventsList.CustomUnboundColumnData += gridView_EventsList_CustomUnboundColumnData;
      gridView_EventsList.MouseMove += gridView_EventsList_MouseMove;
      gridView_EventsList.MouseLeave += gridView_EventsList_MouseLeave;
      gridView_EventsList.MouseUp += gridView_EventsList_MouseUp;
    }

    #endregion

    #region .: Virtual methods :.

    #region LoadData

    /// <summary>
    /// The lookups are configured from loadParams.GpsDataSource before the model loads its data,
    /// and permissions are applied only after the load.
    /// </summary>
    protected override void LoadData()
    {
      //  Initialize editors
      InitEditors(model.loadParams.GpsDataSource);

      //  Load the data
      model.LoadData(null);

      //  Check permissions
      CheckPermissions();
    }

    /// <summary>
    ///   Initialize the editors
    /// </summary>
    private void InitEditors(DataSet GpsDataSource)
    {
      //  Editors are not initialized
      if (GpsDataSource == null)
      {
        // With no GpsDataSource, both lookups fall back to the CommonEditors lists for the
        // GpsTracker module.
        CommonEditors.Set_Vehicles(SoftwareModules.GpsTracker, new LookUpEdit[] { lookUpEdit_bind_vehicle_id }, true);
        CommonEditors.Set_Drivers(SoftwareModules.GpsTracker, new LookUpEdit[] { lookUpEdit_bind_driver_id }, true);
        return;
      }

      //  Retrieve sources
      DataTable Vehicles = GpsDataSource.Tables["Vehicles"];
      // GpsDataSource must hold tables named Vehicles and Drivers. Each lookup then falls back to
      // CommonEditors on its own when its table has zero rows.
      DataTable Drivers = GpsDataSource.Tables["Drivers"];

      //  ~ Vehicles
      if (Vehicles.Rows.Count != 0) InitEditors(lookUpEdit_bind_vehicle_id, Vehicles, "vehicle_id", "vehicle_name", "Vehicle");
      else CommonEditors.Set_Vehicles(SoftwareModules.GpsTracker, new LookUpEdit[] { lookUpEdit_bind_vehicle_id }, true);

      //  ~ Drivers
      if (Drivers.Rows.Count != 0) InitEditors(lookUpEdit_bind_driver_id, Drivers, "driver_id", "driver_name", "Driver");
      else CommonEditors.Set_Drivers(SoftwareModules.GpsTracker, new LookUpEdit[] { lookUpEdit_bind_driver_id }, true);
    }
    /// <summary>
    /// Rebuilds a lookup with a hidden id column and a captioned name column. For example, for
    /// vehicles it stores vehicle_id as the value and shows vehicle_name under the header
    /// "Vehicle". Clearing the columns first keeps repeated loads from stacking duplicates.
    /// </summary>
    private void InitEditors(LookUpEdit lookUpEdit, DataTable Source, string id, string name, string caption)
    {
      LookUpColumnInfo col_id = new LookUpColumnInfo(id, id, 20, DevExpress.Utils.FormatType.None, "", false);
      LookUpColumnInfo col_name = new LookUpColumnInfo(name, caption);
      lookUpEdit.Properties.Columns.Clear();
      lookUpEdit.Properties.Columns.Add(col_id);
      lookUpEdit.Properties.Columns.Add(col_name);
      lookUpEdit.Properties.DisplayMember = name;
      lookUpEdit.Properties.ValueMember = id;
      lookUpEdit.Properties.DataSource = Source.DefaultView;
      lookUpEdit.Properties.PopupWidth = 400;
    }

    #endregion

    #region OnDisposing
    
    /// <summary>
    /// Removes exactly the five handlers the constructor attached, then lets the base class finish
    /// disposal.
    /// </summary>
    protected override void OnDisposing()
    {
      gridView_EventsList.RowStyle -= gridView_EventsList_RowStyle;
      gridView_EventsList.CustomUnboundColumnData -= gridView_EventsList_CustomUnboundColumnData;
      gridView_EventsList.MouseMove -= gridView_EventsList_MouseMove;
      gridView_EventsList.MouseLeave -= gridView_EventsList_MouseLeave;
      gridView_EventsList.MouseUp -= gridView_EventsList_MouseUp;
      
      //  Base
      base.OnDisposing();
    }

    #endregion

    #endregion

    #region .: Methods :.

    #region Permissions
    /// <summary>
    /// Save stays enabled only for ReadWrite or FullPermission; any other permission type disables
    /// it with the Permission scope. The delete column is visible only with FullPermission, and a
    /// hidden column cannot be clicked, so DeleteEvent is then unreachable from the grid.
    /// </summary>
    private void CheckPermissions()
    {
      //  User permissions
      if (model.loadParams.trackerLoadParams.userPermissionType == UserPermisionType.ReadWrite || model.loadParams.trackerLoadParams.userPermissionType == UserPermisionType.FullPermission)
      {
        panelBottom.EnableButton("BtnSave");
      }
      else
      {
        //  Disable the object edition buttons
        panelBottom.DisableButton("BtnSave", DisableScope.Permission);
      }

      //  Delete event
      col_delete_event.Visible = (model.loadParams.trackerLoadParams.userPermissionType == UserPermisionType.FullPermission);
    }

    #endregion

    #region Interaction Methods
    /// <summary>
    /// A failed validation returns before any wait form appears. After a successful save, the wait
    /// form is reopened with a message and BtnSave is disabled; after a failed save, the button is
    /// left as it was.
    /// </summary>
    private void SaveEvent()
    {
      //  Validate controls
      if (!ValidateControl()) return;

      //  Show wait form
      WaitManager.ShowForm();

      //  Try to save the new Gps Event
      if (model.SaveEvent())
      {
        WaitManager.CloseForm();
        WaitManager.ShowForm("The event has been saved !");
        panelBottom.DisableButton("BtnSave", DisableScope.None);
      }
      else WaitManager.CloseForm();
    }
    /// <summary>
    /// Nothing happens unless the model unlocks the row. Afterwards the focused row is redrawn so
    /// its play or lock image and its bold style reflect the new state.
    /// </summary>
    private void PlayEvent(DataRow EventLine)
    {
      if (!model.UnlockEvent(EventLine)) return;
      model.PlayEvent(EventLine);
      gridView_EventsList.RefreshRow(gridView_EventsList.FocusedRowHandle);
    }
    /// <summary>
    /// The unlock check comes before the confirmation prompt, and answering No returns before any
    /// wait form is shown.
    /// </summary>
    private void DeleteEvent(DataRow EventLine)
    {
      if (!model.UnlockEvent(EventLine)) return;

      //  Are you sure ?
      string msg = "Are you sure you want to delete this event ?";
      DialogResult dialogR = MessageBox.Show(msg, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      if (dialogR == DialogResult.No) return;

      //  Show wait form
      WaitManager.ShowForm();

      //  Try to delete the selected Gps Event
      if (model.DeleteEvent(EventLine))
      {
        WaitManager.CloseForm();
        WaitManager.ShowForm("The event has been saved !");
      }
      else WaitManager.CloseForm();
    }

    #endregion

    #region Validation
    /// <summary>
    /// Stops at the first failure, checking start time, then end time, then vehicle. Driver and
    /// comments are not checked.
    /// </summary>
    private bool ValidateControl()
    {
      if (!Validation.ValidateTextEdit(textEdit_bind_start_time, "The event time interval cannot be empty !")) return false;
      if (!Validation.ValidateTextEdit(textEdit_bind_end_time, "The event time interval cannot be empty !")) return false;
      if (!Validation.ValidateLookupEditWithKey(lookUpEdit_bind_vehicle_id, "vehicle_id", "Please select a vehicle !")) return false;
      return true;
    }

    #endregion

    #endregion

    #region .: Events :.

    /// <summary>
    /// Only data rows (handle 0 and up) are styled; a row whose event_new is true is drawn in bold,
    /// and every other row in regular.
    /// </summary>
    private void gridView_EventsList_RowStyle(object sender, RowStyleEventArgs e)
    {
      GridView View = sender as GridView;
      if (e.RowHandle >= 0)
      {
        DataRow EventLine = View.GetDataRow(e.RowHandle);
        if (EventLine == null) return;
        e.Appearance.Font = (EventLine.GetValue<bool>("event_new").Value) ? new Font(e.Appearance.Font, FontStyle.Bold) : new Font(e.Appearance.Font, FontStyle.Regular);
      }
    }
    /// <summary>
    /// Supplies values for the unbound image columns on each request. col_play shows the lock image
    /// when the model reports the event as locked, and the play image otherwise.
    /// </summary>
    private void gridView_EventsList_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
    {
      //  Play arrow
      if (e.Column.FieldName == "col_play" && e.IsGetData)
      {
        GridView GridView = sender as GridView;

        //  Retrieve the edited event data row
        DataRow dataRow = GridView.GetDataRow(e);
        if (dataRow == null) return;

        //  Check if the Gps Event must be password protected
        if (model.IsLockedEvent(dataRow)) e.Value = Resources.event_locked_small;
        else e.Value = Resources.map_play;
      }

      //  Event status image
      else if (e.Column.FieldName == "col_event_status" && e.IsGetData)
      {
        //  Retrieve the grid view
        GridView GridView = sender as GridView;

        //  Retrieve the edited event data row
        DataRow dataRow = GridView.GetDataRow(e);
        if (dataRow == null) return;

        //  Retrieve the event status value
        int event_status = dataRow.GetValue<int>("event_status").Value;
        // Viewed and SoftwareStart share one image. A status outside these cases leaves e.Value
        // unset, so the cell shows the editor's NullText of " ".
        if (event_status == (int)EventStatus.NotViewed) e.Value = Resources.event_status_not_viewed;
        else if (event_status == (int)EventStatus.Viewed || event_status == (int)EventStatus.SoftwareStart) e.Value = Resources.event_status_viewed;
        else if (event_status == (int)EventStatus.Reviewed) e.Value = Resources.event_status_reviewed;
        else if (event_status == (int)EventStatus.Incident) e.Value = Resources.event_status_incident;
      }
    }
    /// <summary>
    /// The hand cursor appears only over col_play data cells, and it is set on this control rather
    /// than on the grid. MouseLeave restores the default.
    /// </summary>
    private void gridView_EventsList_MouseMove(object sender, MouseEventArgs e)
    {
      GridView view = sender as GridView;
      GridHitInfo hi = view.CalcHitInfo(new Point(e.X, e.Y));
      if (hi.InRowCell && hi.Column.FieldName == "col_play") Cursor = Cursors.Hand;
      else Cursor = Cursors.Default;
    }
    private void gridView_EventsList_MouseLeave(object sender, EventArgs e)
    {
      Cursor = Cursors.Default;
    }
    private void gridView_EventsList_MouseUp(object sender, MouseEventArgs e)
    {
      //  Retrieve the grid view
      GridView view = sender as GridView;
      GridHitInfo hi = view.CalcHitInfo(new Point(e.X, e.Y));

      //  Retrieve the column name
      string column_name = "";
      int index_col = 0;
      // Scans the columns for the one that was hit. If the click is not inside a row cell,
      // column_name stays empty and neither action runs.
      while (column_name == "" && index_col < view.Columns.Count)
      {
        if (hi.InRowCell && hi.Column == view.Columns[index_col]) column_name = view.Columns[index_col].FieldName;
        else index_col++;
      }

      //  Retrieve the selected data row
      DataRow rowEvent = view.GetDataRow(view.FocusedRowHandle);
      // The action uses the focused row rather than hi.RowHandle.
      if (rowEvent == null) return;

      //  Play the selected event
      if(column_name == "col_play") PlayEvent(rowEvent);
      else if (column_name == "col_delete_event") DeleteEvent(rowEvent);
    }

    #endregion

    #region Disposable Form

    /// <summary>
    /// Creates the single BtnSave button wired to SaveEvent. CheckPermissions and SaveEvent find it
    /// later by that same name.
    /// </summary>
    protected override void InitializeBottomPanel()
    {
      //  Buttons
      List<ButtonInfo> buttons = new List<ButtonInfo>{
        new ButtonInfo { Text = "Save Gps Event", Name = "BtnSave", MouseEventHandler = (s,e) => SaveEvent() },
      };

      //  Initialize the buttons
      panelBottom.InitializePanel(buttons);
    }

    #endregion
  }
}
