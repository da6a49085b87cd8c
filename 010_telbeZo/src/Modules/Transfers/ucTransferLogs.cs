/*
 * A user control that lists transfer entries in a master grid, with each entry's logs in a nested
 * detail grid reached through the "Entities_TransferLogs" relation, and hands user actions to a
 * TransferModel. The host sets the model, which triggers ModelAdded to bind the grid, then wraps
 * each reload between BeforeLoadData and LoadData. Both views share the handlers that draw status
 * and type icons and show "N/A" for empty counters. Selection changes and the show-all checkbox
 * are passed out through events, while launch requests go to the model with the focused row or the
 * selected rows.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using quaviVia.DevExpressEx;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Transfers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace telbeZo.Modules.Transfers
{
  public partial class UCTransferLogs: UCInternal 
  {
    internal event EventHandler OnRequestLoadData;
    internal event OnFocusedRowChangedEventHandler OnFocusedRowChanged;
    internal delegate void OnFocusedRowChangedEventHandler(DataRow Line);
    /// <summary>
    /// Write-only and it changes only the detail view's columns: Vehicles hides the vehicle column,
    /// Devices hides the serial column, and any other value shows both.
    /// </summary>
    internal FleetType fleetType
    {
      set
      {
          col_vehicle_name_all.Visible = !(value == FleetType.Vehicles);
          col_serial_number_all.Visible = !(value == FleetType.Devices);
      }
    }
    
    bool selectionActivated = false;
    /// <summary>
    /// The setter raises OnSelectionActivated before switching modes, so subscribers see the new
    /// flag while the main view still has its old mode. It writes MultiSelectMode only when the
    /// mode actually changes: checkbox row selection when true, plain row selection when false.
    /// </summary>
    internal bool SelectionActivated
    {
      get
      {
        return this.selectionActivated;
      }
      set
      {
        selectionActivated = value;
        if (OnSelectionActivated != null)
          OnSelectionActivated();
        if (this.selectionActivated)
        {
          if (this.gridView.OptionsSelection.MultiSelectMode != DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect)
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
        }
        else if (this.gridView.OptionsSelection.MultiSelectMode != DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect)
          this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
      }
    }
    internal event MethodInvoker OnSelectionActivated;

    /// <summary>
    /// Null until ModelAdded runs, so the launch methods and the checkbox handler need a model to
    /// be set first.
    /// </summary>
    TransferModel model;

    public UCTransferLogs()
    {
      InitializeComponent();
      this.bindingSource.Parent = this;
      // The show-all checkbox is shown only for the BrivedorUser account type.
      layoutControlItem_Show_All_Connections.Visibility = MainSettings.UserAccountType == UserAccountType.BrivedorUser ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // Unchecked before the handler is attached, so this initial value does not request a reload.
      checkEdit_Show_All_Connections.Checked = false;
      checkEdit_Show_All_Connections.CheckedChanged += new EventHandler(checkEdit_Show_All_Connections_CheckedChanged);
      gridView.CustomUnboundColumnData += new CustomColumnDataEventHandler(gridView_CustomUnboundColumnData);
      gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView_CustomColumnDisplayText);
      gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gridView_SelectionChanged);
      // The detail view's columns use the same field names as the main view's, so the same
      // handlers serve both views.
      gridViewLogs.CustomUnboundColumnData += new CustomColumnDataEventHandler(gridView_CustomUnboundColumnData);
      gridViewLogs.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView_CustomColumnDisplayText);
      // Overrides the designer's Beige focus and selection colours on the detail view only.
      gridViewLogs.Appearance.FocusedRow.BackColor = ColorsManager.SelectionColor;
      gridViewLogs.Appearance.FocusedRow.BackColor2 = ColorsManager.SelectionColor;
      gridViewLogs.Appearance.SelectedRow.BackColor = ColorsManager.SelectionColor;
      gridViewLogs.Appearance.SelectedRow.BackColor2 = ColorsManager.SelectionColor;
      toolTipController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(toolTipController_GetActiveObjectInfo);
      new FindPanelFilterHelperEx(this.gridView);
      // Multi-select lets GetSelectedRows and GetSelectedDataRows return more than one row, for
      // export and for the checkbox mode.
      this.gridView.OptionsSelection.MultiSelect = true;
    }

    public void LaunchLogDetails()
    {
      // Uses the focused view, so when a detail grid has focus the focused log row is passed
      // rather than its parent entry.
      DataRow line = this.GetSelectedLine();
      this.model.LaunchLogDetails(line);
    }

    public void LaunchInternalLog()
    {
      DataRow line = this.GetSelectedLine();
      this.model.LaunchInternalLog(line);
    }

    public void LaunchExportPrint()
    {
      // Takes the selected rows of the main view only; selection inside detail grids is not
      // included.
      List<DataRow> dataRows = this.gridView.GetSelectedDataRows();
      this.model.LaunchExportPrint(dataRows);
    }

    public void ExpandAll()
    {
      ExpandAll(this.gridView, true);
    }

    public void CollapseAll()
    {
      ExpandAll(this.gridView, false);
    }

    /// <summary>
    /// FocusedView may be the main view or an expanded detail view, so the row comes from whichever
    /// one has focus. GetDataRow returns null when the focused handle has no data row.
    /// </summary>
    public DataRow GetSelectedLine()
    {
      int rowHandle = gridControl.FocusedView.FocusedRowHandle;
      GridView view = (GridView)gridControl.FocusedView;
      return view.GetDataRow(rowHandle);
    }

    public int GetSelectedLinesNumber()
    {
      // Counts only real data rows of the main view, skipping InvalidRowHandle and other negative
      // handles such as group rows; for example, selected handles {-1, 0, 3} give 2.
      return this.gridView.GetSelectedRows().Count(rowHandle => rowHandle != GridControl.InvalidRowHandle && rowHandle >= 0);
    }

    protected override void ModelAdded()
    {
      // The cast throws if the base model is not a TransferModel; the grid is then rebound to the
      // default view of the model's entities table.
      this.model = (TransferModel)this.baseModel;
      this.bindingSource.DataSource = this.model.EntitiesSource.DefaultView;
    }

    protected internal override void BeforeLoadData()
    {
      // Collapsing first closes any open detail views, so none stay open over data that is about
      // to be replaced.
      CollapseAll();
      // Suspends both views until LoadData calls the matching EndDataUpdate, so the two calls must
      // come in pairs.
      gridView.BeginDataUpdate();
      gridViewLogs.BeginDataUpdate();
    }

    protected internal override void LoadData()
    {
      gridView.EndDataUpdate();
      gridViewLogs.EndDataUpdate();

      // Focusing and selecting handle 0 raises SelectionChanged, which passes the first row out
      // through OnFocusedRowChanged.
      gridView.FocusedRowHandle = 0;
      gridView.SelectRow(gridView.FocusedRowHandle);
    }

    protected override void OnDisposing()
    {
      // Removing a new delegate works because delegates compare equal by target and method.
      gridView.CustomUnboundColumnData -= new CustomColumnDataEventHandler(gridView_CustomUnboundColumnData);
      gridView.CustomColumnDisplayText -= new CustomColumnDisplayTextEventHandler(gridView_CustomColumnDisplayText);
      gridView.SelectionChanged -= new DevExpress.Data.SelectionChangedEventHandler(gridView_SelectionChanged);
      gridViewLogs.CustomUnboundColumnData -= new CustomColumnDataEventHandler(gridView_CustomUnboundColumnData);
      gridViewLogs.CustomColumnDisplayText -= new CustomColumnDisplayTextEventHandler(gridView_CustomColumnDisplayText);
      toolTipController.GetActiveObjectInfo -= new ToolTipControllerGetActiveObjectInfoEventHandler(toolTipController_GetActiveObjectInfo);
      base.OnDisposing();
    }

    void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
      // Serves only get requests for the two unbound picture columns, in both the master and the
      // detail view. A status of 1, 2 or 3 picks the green, yellow or gray cog; any other value
      // leaves e.Value unset, so the editor's NullText blank is shown.
      if (e.Column.FieldName == "col_transfer_status" && e.IsGetData)
      {
        GridView view = sender as GridView;
        var dataRow = view.GetDataRow(e);
        if (dataRow == null)
          return;

        int connection_status = dataRow.GetValue<int>("connection_status").Value;
        if (connection_status == 1)
          e.Value = telbeZo.Properties.Resources.cog_green;
        else if (connection_status == 2)
          e.Value = telbeZo.Properties.Resources.cog_yellow;
        else if (connection_status == 3)
          e.Value = telbeZo.Properties.Resources.cog_gray;
      }
      else if (e.Column.FieldName == "col_transfer_type" && e.IsGetData)
      {
        GridView view = sender as GridView;
        var dataRow = view.GetDataRow(e);
        if (dataRow == null)
          return;

        // True shows the Wi-Fi icon; false shows the USB icon.
        bool is_wifi_connection = dataRow.GetValue<bool>("is_wifi_connection").Value;
        if (is_wifi_connection)
          e.Value = telbeZo.Properties.Resources.transfer_wifi;
        else
          e.Value = telbeZo.Properties.Resources.transfer_usb;
      }
    }

    void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
      // For the counter, rate and signal fields, a null or DBNull value is shown as "N/A". Any
      // other value keeps the text from the column's format; for example, max_rate 12.5 under "N2"
      // shows "12.50".
      if (e.Column.FieldName == "total_events" ||
          e.Column.FieldName == "transferred_events" ||
          e.Column.FieldName == "pending_events" ||
          e.Column.FieldName == "skipped_events" ||
          e.Column.FieldName == "max_rate" ||
          e.Column.FieldName == "min_rate" ||
          e.Column.FieldName == "avg_rate" ||
          e.Column.FieldName == "signal_strength")
      {
        GridView view = sender as GridView;
        var dataRow = view.GetDataRow(e);
        if (dataRow == null)
          return;

        if (e.Column.FieldName == "total_events")
        {
          if (dataRow.IsNullOrDbNull("total_events"))
            e.DisplayText = "N/A";
        }
        else if (e.Column.FieldName == "transferred_events")
        {
          if (dataRow.IsNullOrDbNull("transferred_events"))
            e.DisplayText = "N/A";
        }
        else if (e.Column.FieldName == "pending_events")
        {
          if (dataRow.IsNullOrDbNull("pending_events"))
            e.DisplayText = "N/A";
        }
        else if (e.Column.FieldName == "skipped_events")
        {
          if (dataRow.IsNullOrDbNull("skipped_events"))
            e.DisplayText = "N/A";
        }
        else if (e.Column.FieldName == "max_rate")
        {
          if (dataRow.IsNullOrDbNull("max_rate"))
            e.DisplayText = "N/A";
        }
        else if (e.Column.FieldName == "min_rate")
        {
          if (dataRow.IsNullOrDbNull("min_rate"))
            e.DisplayText = "N/A";
        }
        else if (e.Column.FieldName == "avg_rate")
        {
          if (dataRow.IsNullOrDbNull("avg_rate"))
            e.DisplayText = "N/A";
        }
        else if (e.Column.FieldName == "signal_strength")
        {
          if (dataRow.IsNullOrDbNull("signal_strength"))
            e.DisplayText = "N/A";
        }
      }
    }

    void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      // Passes the focused row of the focused view, which may be null, rather than the set of
      // selected rows.
      DataRow Line = this.GetSelectedLine();
      if (OnFocusedRowChanged != null)
        OnFocusedRowChanged(Line);
    }

    #region CheckedChanged

    void checkEdit_Show_All_Connections_CheckedChanged(object sender, EventArgs e)
    {
      // With no OnRequestLoadData subscriber the toggle does nothing: the columns and the model
      // flag stay unchanged.
      if (OnRequestLoadData != null)
      {
        // While all connections are shown, the previous-connections column is hidden in both
        // views. The model flag is set before the reload request so the reload can read it.
        col_previous_connections.Visible = !checkEdit_Show_All_Connections.Checked;
        col_previous_connections_all.Visible = !checkEdit_Show_All_Connections.Checked;
        this.model.showAllLogs = checkEdit_Show_All_Connections.Checked;
        OnRequestLoadData(this, EventArgs.Empty);
      }
    }

    #endregion

    #region ExpandAll

    /// <summary>
    /// BeginUpdate and EndUpdate in a finally block make the view repaint once, and repainting
    /// resumes even if expanding throws. Indices from 0 to DataRowCount - 1 are used as row
    /// handles, which line up while the view is not grouped; the designer turns off grouping.
    /// </summary>
    private static void ExpandAll(GridView view, bool expand)
    {
      view.BeginUpdate();
      try
      {
        int dataRowCount = view.DataRowCount;
        for (int i = 0; i < dataRowCount; i++)
        {
          view.SetMasterRowExpanded(i, expand);
        }
      }
      finally
      {
        view.EndUpdate();
      }
    }

    #endregion

    #region toolTipController_GetActiveObjectInfo

    void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
      try
      {
        // Any exception from the tooltip lookup is swallowed, so that hover simply shows no
        // tooltip.
        this.toolTipController_GetActiveObjectInfo(e);
      }
      catch
      {

      }
    }

    void toolTipController_GetActiveObjectInfo(ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
      if (e.SelectedControl == this.gridControl)
      {
        DevExpress.Utils.ToolTipControlInfo controlInfo = null;
        // The view under the mouse may be the main view or a detail view; anything that is not a
        // GridView, such as empty space, shows no tooltip.
        var view = this.gridControl.GetViewAt(e.ControlMousePosition) as GridView;
        if (view == null)
          return;

        GridHitInfo gridHInfo = view.CalcHitInfo(e.ControlMousePosition);
        if (gridHInfo.HitTest == GridHitTest.RowCell)
        {
          if (gridHInfo.Column != null)
          {
            // Columns are matched by Name against the main view's columns. The detail view's icon
            // columns have different names, so only the main grid shows these tooltips.
            if (gridHInfo.Column.Name == this.col_transfer_status.Name || gridHInfo.Column.Name == this.col_transfer_type.Name)
            {
              DataRow dataRow = view.GetDataRow(gridHInfo.RowHandle);
              if (dataRow == null)
                return;

              string text = string.Empty;
              if (gridHInfo.Column.Name == this.col_transfer_status.Name)
              {
                int connection_status = dataRow.GetValue<int>("connection_status").Value;
                if (connection_status == 1)
                  text = "Transfer succeeded.";
                else if (connection_status == 2)
                  text = "Transfer interrupted.";
                else if (connection_status == 3)
                  text += "Pending transfer.";
              }
              else if (gridHInfo.Column.Name == this.col_transfer_type.Name)
              {
                bool is_wifi_connection = dataRow.GetValue<bool>("is_wifi_connection").Value;
                if (is_wifi_connection)
                  text = "Wi-Fi";
                else
                  text = "Import";
              }

              // An unknown status leaves the text empty, so no tooltip is shown.
              if (text != string.Empty)
              {
                // The key joins the hit type and the row handle, for example "RowCell5", so the
                // tooltip stays while the mouse is within that row. The key has no column, so the
                // status and type cells of one row share it.
                object cellKey = gridHInfo.HitTest.ToString() + gridHInfo.RowHandle.ToString();
                controlInfo = new ToolTipControlInfo(cellKey, text);
              }
            }
          }
        }

        if (controlInfo != null)
          e.Info = controlInfo;
      }
    }

    #endregion
  }
}
