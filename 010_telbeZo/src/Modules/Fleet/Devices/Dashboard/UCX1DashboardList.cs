/*
 * Shows the fleet device list in a grid bound to a dataset view, and relays row focus to listeners
 * through the internal OnFocusedRowChanged event. Once a model is attached in ModelAdded, its list
 * event feeds LoadData, which rebinds the grid, turns location grouping on or off and focuses the
 * first row. Its select event feeds SelectLine, which focuses a requested row. The loadingData
 * flag is shared by these two paths and the SelectionChanged handler, so that focus changes made
 * in code are not reported a second time. Other grid events fill unbound G-force cells by device
 * type, sort the current location first, colour upload status and build threshold tooltips.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.DataSets;
using telbeZo.Models.Fleet.Devices.Dashboard;
using quaviVia.DevExpressEx;

namespace telbeZo.Modules.Fleet.Devices.Dashboard
{
    public partial class UCX1DashboardList : UCInternal
    {
        /// <summary>
        /// Listener signature for focus changes. Unlike the SelectLine path,
        /// gridView_SelectionChanged raises it without checking the row for null.
        /// </summary>
        internal delegate void OnFocusedRowChangedEventHandler(DataRow Line);
        /// <summary>
        /// Backing delegate for OnFocusedRowChanged. SelectLine and gridView_SelectionChanged each
        /// check it for null before invoking it.
        /// </summary>
        private event OnFocusedRowChangedEventHandler focusedRowChanged;
        /// <summary>
        /// Typed view of the base model, assigned in ModelAdded. The Launch methods dereference it
        /// without a check, so a model must have been added before they run.
        /// </summary>
        private telbeZo.Models.Fleet.Devices.Dashboard.DevicesDashboardModel model;
        /// <summary>
        /// True while LoadData or SelectLine changes the grid in code. gridView_SelectionChanged
        /// returns early while it is set, so SelectLine reports a row once by itself and LoadData
        /// reports none.
        /// </summary>
        private bool loadingData;

        /// <summary>
        /// Explicit add and remove expose the private delegate, so other code can subscribe while
        /// only this class raises it.
        /// </summary>
        internal event OnFocusedRowChangedEventHandler OnFocusedRowChanged
        {
            add { focusedRowChanged += value; }
            remove { focusedRowChanged -= value; }
        }

        /// <summary>
        /// Passes straight through to the grid view's flag, which the designer initialises to
        /// false.
        /// </summary>
        internal bool SelectionActivated
        {
            get { return gridView.SelectionActivated; }
            set { gridView.SelectionActivated = value; }
        }

        /// <summary>
        /// Subscriptions go directly onto the grid view's own event; nothing is stored in this
        /// control.
        /// </summary>
        internal event MethodInvoker OnSelectionActivated
        {
            add { gridView.OnSelectionActivated += value; }
            remove { gridView.OnSelectionActivated -= value; }
        }

        /// <summary>
        /// Handlers are attached after InitializeComponent so that every designer-created column
        /// already exists. OnDisposing detaches the same six grid handlers plus the tooltip
        /// handler.
        /// </summary>
        public UCX1DashboardList()
        {
            InitializeComponent();

            bindingSource.Parent = this;
            gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridView_CustomUnboundColumnData);
            gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView_FocusedRowChanged);
            gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gridView_SelectionChanged);
            gridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(gridView_CustomColumnSort);
            gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView_RowCellStyle);
            gridView.DoubleClick += new System.EventHandler(gridView_DoubleClick);
            // Custom mode makes the grid call gridView_CustomColumnSort for location comparisons.
            // Because grouping follows the sort, this also sets the group order that
            // SetViewGroupSort creates.
            col_location_name.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;

            FindPanelFilterHelperEx filterHelper = new FindPanelFilterHelperEx(gridView);

            // Multi-select lets LaunchExportPrint hand several selected rows to the model at once.
            gridView.OptionsSelection.MultiSelect = true;

            toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(toolTipController_GetActiveObjectInfo);
        }

        /// <summary>
        /// Opens editing for the selected line and does nothing when there is none. Double-clicking
        /// the grid also runs this.
        /// </summary>
        public void LaunchDeviceEdit()
        {
            DataRow dr = this.GetSelectedLine();
            if (dr == null)
            {
                return;
            }
            this.model.LaunchEdit(dr);
        }

        /// <summary>
        /// Uses the same guard as LaunchDeviceEdit, then hands the row to the model's details
        /// action.
        /// </summary>
        public void LaunchDeviceDetails()
        {
            DataRow dr = this.GetSelectedLine();
            if (dr == null)
            {
                return;
            }
            this.model.LaunchDetails(dr);
        }

        /// <summary>
        /// Passes every selected data row, not only the focused one. No empty-selection check is
        /// made here.
        /// </summary>
        public void LaunchExportPrint()
        {
            this.model.LaunchExportPrint(gridView.GetSelectedDataRows());
        }

        public void SetLineFocus(int rowHandle)
        {
            gridView.SetLineFocus(rowHandle);
        }

        public DataRow GetSelectedLine()
        {
            return gridView.GetSelectedLine();
        }

        public int GetSelectedLinesNumber()
        {
            return gridView.GetSelectedLinesNumber();
        }

        /// <summary>
        /// Expanding or collapsing only has a visible effect after LoadData has turned on location
        /// grouping.
        /// </summary>
        public void ExpandAll()
        {
            gridView.ExpandAllGroups();
        }

        public void CollapseAll()
        {
            gridView.CollapseAllGroups();
        }

        /// <summary>
        /// Runs when the base model is set. The cast throws InvalidCastException for any other
        /// model type. The two subscriptions made here are removed in OnDisposing.
        /// </summary>
        protected override void ModelAdded()
        {
            model = (DevicesDashboardModel)this.baseModel;
            model.OnGetList += LoadData;
            model.OnSelectLine += this.SelectLine;
        }

        /// <summary>
        /// The order matters. The code binds the new view, configures grouping for it, focuses row
        /// 0, scrolls to the top, and then expands the groups so grouped devices are visible.
        /// </summary>
        private void LoadData(object sender, ViewArgs e)
        {
            // Set before rebinding, so that selection changes caused by the rebind and by
            // SetLineFocus(0) do not reach focusedRowChanged.
            loadingData = true;

            bindingSource.DataSource = e.View;
            // This one model value decides both whether the Location column is visible and whether
            // rows are grouped.
            bool foundLocations = model.foundLocations;
            this.SetViewGroupSort(foundLocations);
            this.SetLineFocus(0);
            gridView.TopRowIndex = 0;
            if (foundLocations)
            {
                gridView.ExpandAllGroups();
            }

            // Cleared only here. An exception in the steps above would leave SelectionChanged
            // notifications suppressed.
            loadingData = false;
        }

        /// <summary>
        /// Detaches everything the constructor and ModelAdded attached. The model is checked for
        /// null because disposal can come before any model was added.
        /// </summary>
        protected override void OnDisposing()
        {
            if (model != null)
            {
                model.OnGetList -= LoadData;
                model.OnSelectLine -= this.SelectLine;
            }
            gridView.CustomUnboundColumnData -= gridView_CustomUnboundColumnData;
            gridView.FocusedRowChanged -= gridView_FocusedRowChanged;
            gridView.SelectionChanged -= gridView_SelectionChanged;
            gridView.CustomColumnSort -= gridView_CustomColumnSort;
            gridView.RowCellStyle -= gridView_RowCellStyle;
            gridView.DoubleClick -= gridView_DoubleClick;

            toolTipController.GetActiveObjectInfo -= toolTipController_GetActiveObjectInfo;
            base.OnDisposing();
        }

        /// <summary>
        /// Focuses the row the model asks for and notifies listeners directly. The work is wrapped
        /// in an action and run through SafeInvoke.
        /// </summary>
        private void SelectLine(object sender, SelectArgs e)
        {
            Action action = () =>
            {
                // Suppresses the SelectionChanged notification that SetLineFocus would trigger,
                // because this method raises focusedRowChanged itself.
                this.loadingData = true;

                if (e.Line != null)
                {
                    int rh = gridView.FindRowHandleByDataRow(e.Line);
                    // The grid's invalid row handle means the requested row is not in the current
                    // view, so the code falls back to the first row.
                    if (rh != GridControl.InvalidRowHandle)
                    {
                        this.SetLineFocus(rh);
                        if (this.focusedRowChanged != null)
                        {
                            this.focusedRowChanged(e.Line);
                        }
                    }
                    else
                    {
                        this.SetLineFocus(0);
                        // The first row is read back and checked. When it is null, listeners are
                        // not notified at all.
                        DataRow dr = gridView.GetSelectedLine(0);
                        if (dr != null && this.focusedRowChanged != null)
                        {
                            this.focusedRowChanged(dr);
                        }
                    }
                }
                else
                {
                    // A null request behaves like the not-found case: row 0 is focused and
                    // reported if it exists.
                    this.SetLineFocus(0);
                    DataRow dr = gridView.GetSelectedLine(0);
                    if (dr != null && this.focusedRowChanged != null)
                    {
                        this.focusedRowChanged(dr);
                    }
                }

                this.loadingData = false;
            };

            this.SafeInvoke(action, true);
        }

        /// <summary>
        /// Configures sorting and grouping for the loaded data. The Location column is shown only
        /// when the model found locations.
        /// </summary>
        private void SetViewGroupSort(bool foundLocations)
        {
            this.col_location_name.Visible = foundLocations;

            if (!foundLocations)
            {
                // No client device grouping.
                gridView.OptionsCustomization.AllowGroup = false;
                this.col_serial_number.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            else
            {
                // With client device grouping.
                gridView.OptionsCustomization.AllowGroup = true;

                // The sort list is in priority order. ClearAndAddRange groups by the first
                // groupCount entries, so with a count of 1, rows are grouped by location and
                // sorted by serial number within each group.
                List<GridColumnSortInfo> gridInfo = new List<GridColumnSortInfo>();
                int groupCount = 0;
                if (foundLocations)
                {
                    gridInfo.Add(new GridColumnSortInfo(this.col_location_name, DevExpress.Data.ColumnSortOrder.Ascending));
                    groupCount++;
                }
                gridInfo.Add(new GridColumnSortInfo(this.col_serial_number, DevExpress.Data.ColumnSortOrder.Ascending));

                gridView.SortInfo.ClearAndAddRange(gridInfo.ToArray(), groupCount);
            }
        }

        /// <summary>
        /// Puts MainSettings.LocationID first and orders other locations by text. Example with
        /// LocationID 5: location ids 5 and 9 give -1, so 5 leads whatever the names are. Ids 3 and
        /// 9 compare by their location_name text. Equal ids give 0. location_id is read with
        /// .Value, so every row is expected to carry one.
        /// </summary>
        void gridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.Name == this.col_location_name.Name)
            {
                int locationId1 = ((e.RowObject1 as DataRowView).Row.GetValue<int>("location_id")).Value;
                int locationId2 = ((e.RowObject2 as DataRowView).Row.GetValue<int>("location_id")).Value;
                int res;

                if (locationId1 == locationId2)
                {
                    res = 0;
                }
                else if (locationId1 == MainSettings.LocationID)
                {
                    res = -1;
                }
                else if (locationId2 == MainSettings.LocationID)
                {
                    res = 1;
                }
                else
                {
                    res = Comparer<string>.Default.Compare(Conversion.ToString(e.Value1), Conversion.ToString(e.Value2));
                }
                e.Result = res;

                // Handled makes the grid use e.Result instead of its own comparison. Other columns
                // fall through to the default sort.
                e.Handled = true;
            }

        }

        /// <summary>
        /// Fills the two unbound G-force columns by device type. X1 rows get gforce_value in the
        /// value column. Other rows get gforce_threshold_sensitivity in the threshold column. The
        /// cell that does not apply to a row keeps e.Value unset and shows empty.
        /// </summary>
        void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only reads are handled. The designer makes the view non-editable, so the grid never
            // asks to store a value.
            if ((e.Column.FieldName == col_gforce_threshold.FieldName || e.Column.FieldName == col_gforce_value.FieldName) &&
                e.IsGetData)
            {
                DataRow dr = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetDataRow(e);
                if (dr != null)
                {
                    if (dr["device_type"].IsX1Device() && e.Column.FieldName == col_gforce_value.FieldName)
                    {
                        e.Value = dr["gforce_value"];
                    }
                    else if (!dr["device_type"].IsX1Device() && e.Column.FieldName == col_gforce_threshold.FieldName)
                    {
                        e.Value = dr["gforce_threshold_sensitivity"];
                    }
                }
            }
        }

        /// <summary>
        /// Colours the two upload columns green when the matching uploaded flag is true and red
        /// otherwise. For G-force, X1 rows use gforce_value_uploaded and other rows use
        /// gforce_threshold_uploaded, which mirrors the cell CustomUnboundColumnData fills.
        /// </summary>
        void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == col_gforce_value_uploaded.FieldName || e.Column.FieldName == col_resolution_updated.FieldName)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                // Group rows have no data row, so they return here without styling.
                DataRow dr = view.GetDataRow(e.RowHandle);
                if (dr == null)
                {
                    return;
                }
                if (e.Column.FieldName == col_gforce_value_uploaded.FieldName)
                {
                    if (dr["device_type"].IsX1Device())
                    {
                        e.Appearance.ForeColor = dr.GetValue<bool>("gforce_value_uploaded").Value ? Color.Green : Color.Red;
                    }
                    else
                    {
                        e.Appearance.ForeColor = dr.GetValue<bool>("gforce_threshold_uploaded").Value ? Color.Green : Color.Red;
                    }
                }
                else
                {
                    e.Appearance.ForeColor = dr.GetValue<bool>("resolution_uploaded").Value ? Color.Green : Color.Red;
                }
            }
        }

        void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Forwards user selection changes to listeners. It is skipped while loadingData is set, so
        /// LoadData and SelectLine do not produce duplicate notifications.
        /// </summary>
        void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (loadingData)
            {
                return;
            }

            DataRow dr = this.GetSelectedLine();
            if (this.focusedRowChanged != null)
            {
                this.focusedRowChanged(dr);
            }
        }

        void gridView_DoubleClick(object sender, System.EventArgs e)
        {
            LaunchDeviceEdit();
        }

        /// <summary>
        /// The catch-all means any exception during hit-testing or reading row values only drops
        /// the tooltip, rather than leaving the controller's event.
        /// </summary>
        void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                toolTipController_GetActiveObjectInfo(e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a threshold tooltip for non-X1 rows that have both gforce_threshold_x and
        /// gforce_threshold_y. It lists the minimum, maximum and current X and Y values in N3
        /// format and leaves out any min or max line whose column is null.
        /// </summary>
        void toolTipController_GetActiveObjectInfo(DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Tooltips are shown only to BrivedorUser accounts.
            if (MainSettings.UserAccountType != UserAccountType.BrivedorUser)
            {
                return;
            }

            if (e.SelectedControl == this.gridControl)
            {
                DevExpress.Utils.ToolTipControlInfo info = null;

                // Get the view at the current mouse position
                DevExpress.XtraGrid.Views.Grid.GridView view = this.gridControl.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view == null)
                {
                    return;
                }

                // Get the view's element information that resides at the current position
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
                //Display a hint for row indicator cells
                if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator && hi.Column != null)
                {
                    // Specify a unique hint source for a cell
                    //may not be perfect, but it works for this purpose. http://www.devexpress.com/Support/Center/Question/Details/T199683
                    string id = string.Empty;
                    // The text stays empty in every other case. That leaves info null, so e.Info
                    // is not set and no tooltip appears.
                    string toolTipText = string.Empty;
                    if (hi.Column.Name == this.col_gforce_threshold.Name)
                    {
                        DataRow dr = view.GetDataRow(hi.RowHandle);
                        if (dr == null)
                        {
                            return;
                        }

                        // Both current values are needed because the X and Y lines below read them
                        // with .Value.
                        if (dr.IsNullOrDbNull("gforce_threshold_x") || dr.IsNullOrDbNull("gforce_threshold_y"))
                        {
                            return;
                        }

                        if (!dr["device_type"].IsX1Device())
                        {
                            // X axis details.
                            if (!dr.IsNullOrDbNull("gforce_threshold_min_x"))
                            {
                                toolTipText = toolTipText + "Min G-Force X: " + dr.GetValue<Decimal>("gforce_threshold_min_x").Value.ToString("N3") + Environment.NewLine;
                            }
                            if (!dr.IsNullOrDbNull("gforce_threshold_max_x"))
                            {
                                toolTipText = toolTipText + "Max G-Force X: " + dr.GetValue<Decimal>("gforce_threshold_max_x").Value.ToString("N3") + Environment.NewLine;
                            }
                            toolTipText = toolTipText + "G-Force X: " + dr.GetValue<Decimal>("gforce_threshold_x").Value.ToString("N3") + Environment.NewLine;
                            // A blank line separates the X and Y blocks. N3 turns 1.25 into 1.250
                            // in a culture that uses a dot as the decimal separator.
                            toolTipText += Environment.NewLine;

                            // Y axis details.
                            if (!dr.IsNullOrDbNull("gforce_threshold_min_y"))
                            {
                                toolTipText = toolTipText + "Min G-Force Y: " + dr.GetValue<Decimal>("gforce_threshold_min_y").Value.ToString("N3") + Environment.NewLine;
                            }
                            if (!dr.IsNullOrDbNull("gforce_threshold_max_y"))
                            {
                                toolTipText = toolTipText + "Max G-Force Y: " + dr.GetValue<Decimal>("gforce_threshold_max_y").Value.ToString("N3") + Environment.NewLine;
                            }
                            toolTipText = toolTipText + "G-Force Y: " + dr.GetValue<Decimal>("gforce_threshold_y").Value.ToString("N3") + Environment.NewLine;
                        }
                    }
                    if (toolTipText != string.Empty)
                    {
                        // The id joins the hit type and the row handle, so each row gets its own
                        // hint. For example, RowIndicator with handle 3 gives RowIndicator3.
                        id = hi.HitTest.ToString() + hi.RowHandle.ToString();
                        info = new DevExpress.Utils.ToolTipControlInfo(id, toolTipText);
                    }
                }
                // Set tooltip info
                if (info != null)
                {
                    e.Info = info;
                }
            }
        }
    }
}
