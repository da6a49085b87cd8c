/*
 * Shows one dashboard grid of fleet rows, either vehicles or drivers, taken from a
 * GpsDashboardModel. The FleetType setter swaps the first column's caption and field and the group
 * summary text, but it does not rebind. ModelAdded picks the vehicles or drivers table from the
 * fleet type current at that moment, so the type must be set before the model is added. LoadData
 * then shows or hides the location and department columns, groups and sorts to match, focuses the
 * first row and expands groups, with loadingData silencing focus notifications meanwhile. Later
 * focus changes raise OnFocusedRowChanged, and a double click launches the tracker for the
 * selected row.
 */
namespace telbeZo.Modules.Gps.Dashboard
{
    using DevExpress.Utils;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using quaviVia.DevExpressEx;
    using quaviVia.Settings;
    using telbeZo.Common;
    using telbeZo.DataSets;
    using telbeZo.Models.Gps.Dashboard;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Define the user control fleet relative to the dashboard module.
    /// </summary>
    public partial class UCGpsDashboardFleet : UCInternal
    {
        #region Fields
        /// <summary>
        /// Subscribers receive the focused data row, or null when focus lands on a negative row
        /// handle.
        /// </summary>
        internal delegate void OnFocusedRowChangedEventHandler(DataRow Line);
        /// <summary>
        /// Holds every subscriber of OnFocusedRowChanged; it stays null with no subscribers, and
        /// the focus handler returns early in that case.
        /// </summary>
        private OnFocusedRowChangedEventHandler ev_OnFocusedRowChanged;
        /// <summary>
        /// Starts as Vehicles in the constructor; ModelAdded reads it to pick a table, and the
        /// focus handler compares it with the model's selected fleet.
        /// </summary>
        private FleetType fleetType;
        /// <summary>
        /// Set only in ModelAdded, so LoadData, LaunchTracker and the focus handler rely on
        /// ModelAdded having run first.
        /// </summary>
        private GpsDashboardModel model;
        /// <summary>
        /// True only while LoadData runs, so the focus changes LoadData makes itself are not passed
        /// on to subscribers.
        /// </summary>
        private bool loadingData;       
        #endregion

        #region Events
        /// <summary>
        /// Explicit add and remove store handlers in the private field, so the focus handler can
        /// test it for null and invoke it directly.
        /// </summary>
        internal event OnFocusedRowChangedEventHandler OnFocusedRowChanged
        {
            add { ev_OnFocusedRowChanged += value; }
            remove { ev_OnFocusedRowChanged -= value; }
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Set fleet type and show fleet values.
        /// </summary>
        internal FleetType FleetType
        {
            // Setter only: updates the entity column and the first group summary text, which
            // counts location_name, but leaves the binding source on whatever table ModelAdded
            // chose.
            set
            {
                this.fleetType = value;
                this.col_entity_name.Caption = value == FleetType.Vehicles ? "Vehicle" : "Driver";
                this.col_entity_name.FieldName = value == FleetType.Vehicles ? "vehicle_name" : "driver_name";
                if (this.gridView.GroupSummary.Count > 0)
                        this.gridView.GroupSummary[0].DisplayFormat = value == FleetType.Vehicles ? "({0} vehicles)" : "({0} drivers)";
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initialize the dashboard fleet module.
        /// </summary>
        public UCGpsDashboardFleet()
        {
            // Must run first, because the lines below change the columns and view it creates.
            InitializeComponent();

            this.fleetType = FleetType.Vehicles;
            this.bindingSource.Parent = this;
            // Each handler attached here is detached with a matching pair in OnDisposing.
            this.gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView_CustomColumnDisplayText);
            this.gridView.FocusedRowChanged += new FocusedRowChangedEventHandler(gridView_FocusedRowChanged);
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gridView_SelectionChanged);
            this.gridView.CustomColumnSort += new CustomColumnSortEventHandler(gridView_CustomColumnSort);
            this.gridView.DoubleClick += new EventHandler(gridView_DoubleClick);
            this.col_distance.Caption = "Distance (" + CommonStrings.GetDistanceSufix() + ")";
            this.col_max_speed.Caption = "Max Speed (" + CommonStrings.GetSpeedSufix() + ")";
            // The high-speed threshold is 50 when MainSettings.UseMilesPerHour is set and 80
            // otherwise, giving a two-line caption such as "Journey Time" then "Speed > 80 " plus
            // the unit suffix.
            int speedHigh = MainSettings.UseMilesPerHour ? 50 : 80;
            this.col_journey_time_higher_speed.Caption = "Journey Time" + System.Environment.NewLine;
            this.col_journey_time_higher_speed.Caption += ("Speed > " + speedHigh.ToString() + " " + CommonStrings.GetSpeedSufix());
            // The low-speed threshold follows the same rule: 12 in miles per hour, 20 otherwise.
            int speedLow = MainSettings.UseMilesPerHour ? 12 : 20;
            this.col_journey_time_lower_speed.Caption = "Journey Time" + System.Environment.NewLine;
            this.col_journey_time_lower_speed.Caption += ("Speed < " + speedLow.ToString() + " " + CommonStrings.GetSpeedSufix());
            // Custom mode makes the grid ask gridView_CustomColumnSort for every comparison on
            // this column.
            this.col_location_name.SortMode = ColumnSortMode.Custom;
            FindPanelFilterHelperEx helper = new FindPanelFilterHelperEx(this.gridView);
        }

        /// <summary>
        /// Launch the tracker for the selected line.
        /// </summary>
        public void LaunchTracker()
        {
            // With no selected row there is nothing to track, so the method returns without
            // calling the model.
            DataRow line = this.GetSelectedLine();
            if (line == null)
                return;
            
            this.model.LaunchTracker(line);
        }

        /// <summary>
        /// Select a line and set focus on it.
        /// </summary>
        public void SetLineFocus(int rowHandle)
        {
            this.gridView.SetLineFocus(rowHandle);
        }

        /// <summary>
        /// Get the selected line.
        /// </summary>
        public DataRow GetSelectedLine()
        {
            return this.gridView.GetSelectedLine();
        }
        #endregion

        #region Methods
        /// <summary>
        /// This method is called from parent when the module is added.
        /// Initializes the UC Gps Dashboard Fleet.
        /// </summary>
        protected override void ModelAdded()
        {
            // A direct cast, so a base model of any other type throws InvalidCastException here.
            this.model = (GpsDashboardModel)this.baseModel;
            // The table is fixed once here; a later FleetType change does not switch it.
            this.bindingSource.DataSource = this.fleetType == FleetType.Vehicles ? this.model.VehiclesView.Table : this.model.DriversView.Table;
        }

        protected internal override void LoadData()
        {
            this.loadingData = true;

            // set sortings groupings
            bool foundLocations = this.model.foundLocations;
            bool foundDepartments = this.model.foundDepartments;
            // Grouping and sorting are applied before focusing row 0, so the focus lands on the
            // first row of the final order.
            this.SetViewGroupSort(foundLocations, foundDepartments);

            // set focus on the first line
            this.SetLineFocus(0);
            // Scrolls back to the top so the focused first row is also visible.
            this.gridView.TopRowIndex = 0;

            // expand grid groups, if so
            if (foundLocations || foundDepartments)
                this.gridView.ExpandAllGroups();

            this.loadingData = false;
        }

        /// <summary>
        /// Called before the module is disposed.
        /// Detach the event handlers.
        /// </summary>
        protected override void OnDisposing()
        {
            // remove handlers
            this.gridView.CustomColumnDisplayText -= new CustomColumnDisplayTextEventHandler(gridView_CustomColumnDisplayText);
            this.gridView.FocusedRowChanged -= new FocusedRowChangedEventHandler(gridView_FocusedRowChanged);
            this.gridView.SelectionChanged -= new DevExpress.Data.SelectionChangedEventHandler(gridView_SelectionChanged);
            this.gridView.CustomColumnSort -= new CustomColumnSortEventHandler(gridView_CustomColumnSort);
            this.gridView.DoubleClick -= new EventHandler(gridView_DoubleClick);
            base.OnDisposing();
        }
        
        /// <summary>
        /// Set custom sortings and groupings.
        /// </summary>
        private void SetViewGroupSort(bool foundLocations, bool foundDepartments)
        {
            // Each column is shown only when the model found data for it.
            this.col_location_name.Visible = foundLocations;
            this.col_department_name.Visible = foundDepartments;

            // With neither column shown, rows stay ungrouped and are sorted by idle time, highest
            // first.
            if (!foundLocations && !foundDepartments)
            {
                // not group, sort by idle time desc
                this.gridView.OptionsCustomization.AllowGroup = false;
                this.col_idle_time.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            }
            else
            {
                // group, sort by location and distance desc
                this.gridView.OptionsCustomization.AllowGroup = true;

                // The first groupCount entries become group levels and the rest sort rows within
                // them. With locations found the list is [location ascending, distance descending]
                // with groupCount 1; with only departments it is [distance descending] with
                // groupCount 0, so nothing is grouped.
                List<GridColumnSortInfo> gridColumnSortInfos = new List<GridColumnSortInfo>();
                int groupCount = 0;
                if (foundLocations)
                {
                    gridColumnSortInfos.Add(new GridColumnSortInfo(this.col_location_name, DevExpress.Data.ColumnSortOrder.Ascending));
                    groupCount += 1;
                }
                gridColumnSortInfos.Add(new GridColumnSortInfo(this.col_distance, DevExpress.Data.ColumnSortOrder.Descending));
                // ClearAndAddRange drops earlier sort settings, including an idle-time sort from a
                // previous load.
                this.gridView.SortInfo.ClearAndAddRange(gridColumnSortInfos.ToArray(), groupCount);
            }            
        }
        #endregion

        /// <summary>
        /// Called when the rows are sorted by a custom sort column.
        /// Sort the locations with the current location first.
        /// </summary>
        private void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // show the current location first
            if (e.Column.Name == this.col_location_name.Name)
            {
                // Both rows' location_id values are read from the underlying DataRowView rows, so
                // the order depends on ids, not just on names.
                int id1 = (e.RowObject1 as DataRowView).Row.GetValue<int>("location_id").Value;
                int id2 = (e.RowObject2 as DataRowView).Row.GetValue<int>("location_id").Value;
                // Example: with MainSettings.LocationID 3, comparing ids 3 and 7 gives -1, so the
                // current location's rows come first; ids 5 and 7 fall through to a name
                // comparison.
                if (id1 == id2)
                {
                    e.Result = 0;
                }
                else if (id1 == MainSettings.LocationID)
                {
                    e.Result = -1;
                }
                else if (id2 == MainSettings.LocationID)
                {
                    e.Result = 1;
                }
                else
                {
                    // Neither row is the current location, so the displayed values are compared as
                    // strings with the default string comparer.
                    e.Result = Comparer<string>.Default.Compare(Conversion.ToString(e.Value1), Conversion.ToString(e.Value2));
                }
                // Handled tells the grid to use e.Result instead of its own comparison.
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// Called when the cell text is displayed.
        /// Format the percentages and empty locations.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Calls with a list source index of int.MinValue are skipped, so only cells tied to a
            // source row get the formatting below.
            if (e.ListSourceRowIndex == int.MinValue)
                return;

            // percentages
            if (e.Column.Name == this.col_journey_time.Name ||
                e.Column.Name == this.col_idle_time.Name ||
                e.Column.Name == this.col_journey_time_higher_speed.Name ||
                e.Column.Name == this.col_journey_time_lower_speed.Name)
            {
                // This text replaces the designer's n2 format for the four percentage columns:
                // 12.5 shows as "12.50%" in the current culture. A value that fails to convert
                // keeps its normal text because the exception is swallowed.
                if (e.Value != null && e.Value != DBNull.Value)
                {
                    try
                    {
                        decimal val = Convert.ToDecimal(e.Value);
                        e.DisplayText = val.ToString("N2") + "%";
                    }
                    catch { }
                }
            }
            else if (e.Column.Name == this.col_location_name.Name)
            {
                // An empty location name is shown as "N/A" rather than a blank cell.
                string locationName = Conversion.ToString(e.Value);
                if (locationName == string.Empty)
                    e.DisplayText = "N/A";
            }
        }
        
        /// <summary>
        /// Called when the focused row is changed.
        /// Set the last focused line.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // check whether we're loading data into grid
            if (this.loadingData == true)
                return;
            else if (this.fleetType != this.model.loadParams.selectedFleet) // its control is not visible
                return;
            else if (this.ev_OnFocusedRowChanged == null)
                return;

            // Negative handles are not data rows, so subscribers are told with null instead of a
            // row.
            if (e.FocusedRowHandle < 0)
            {
                this.ev_OnFocusedRowChanged(null);
                return;
            }

            // For a data row, the selected row is read back from the view and passed on.
            DataRow line = this.GetSelectedLine();
            
            // invoke event
            ev_OnFocusedRowChanged(line);
        }

        /// <summary>
        /// Called when the selection is changed.
        /// </summary>
        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Called when the cell is double clicked.
        /// Launch tracker.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // Uses the same path as LaunchTracker, so a double click with no selected row does
            // nothing.
            this.LaunchTracker();
        }
    }
}
