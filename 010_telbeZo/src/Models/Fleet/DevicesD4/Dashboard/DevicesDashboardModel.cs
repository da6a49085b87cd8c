/*
 * Drives the D4 device dashboard. It fills the Devices table from the database for the current
 * user, counts rows per category, and opens the edit, details and print screens. Results leave
 * through events: OnGetTotals carries the TotalArgs kept in loadParams, OnGetList a filtered
 * DataView, and OnSelectLine the row to select after an edit is saved. LoadingDataAsync, the full
 * load, raises both the list and the totals. LoadInDashboard, used by the combined dashboard, only
 * recomputes and raises the totals. The current filter lives in loadParams.searchType and is
 * reapplied on each full load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data;

using quaviVia.DevExpressEx;
using quaviVia.Settings;

using telbeZo.Common;
using telbeZo.DataSets;

namespace telbeZo.Models.Fleet.DevicesD4.Dashboard
{
    public class DevicesDashboardModel : BaseModel
    {
        internal event EventHandler<TotalArgs> OnGetTotals;
        internal event EventHandler<ViewArgs> OnGetList;
        internal event EventHandler<SelectArgs> OnSelectLine;

        /// <summary>
        /// loadParams.totalDevices is a single TotalArgs reused across loads; LoadTotals overwrites
        /// its counts in place.
        /// </summary>
        internal LoadParams loadParams { get; private set; }

        /// <summary>
        /// True when at least one device row has a non-null location_id; with no such rows it is
        /// false.
        /// </summary>
        internal bool foundLocations
        {
            get
            {
                return !DevicesSource.AsEnumerable().Count(Line => !Line.IsNullOrDbNull("location_id")).Equals(0);
            }
        }

        private DataTable DevicesSource
        {
            get { return DataSource.Tables["Devices"]; }
        }

        public DevicesDashboardModel()
        {
            DataSource = new FleetDevicesD4();
            loadParams = new LoadParams();
        }

        /// <summary>
        /// Totals are computed before the list event but raised after it, so OnGetTotals fires
        /// last. They are recomputed from whatever the table holds, even when the database result
        /// is false.
        /// </summary>
        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            List<object> DbList = new List<object>();
            DbList.Add(MainSettings.UserID);

            bool result = await DbDevicesDashboard.LoadDevices(DevicesSource, DbList);

            LoadTotals();

            LoadDevices();

            if (OnGetTotals != null) OnGetTotals(this, loadParams.totalDevices);

            return result;
        }

        internal Task<bool> LoadInDashboard()
        {
            List<object> DbList = new List<object>();
            DbList.Add(MainSettings.UserID);

            // The continuation runs whether or not the load faulted. Totals are recomputed and
            // raised first, then t.Result rethrows any load failure wrapped in an
            // AggregateException. Handlers may be called on a thread-pool thread.
            return DbDevicesDashboard.LoadDevices(DevicesSource, DbList).ContinueWith((t) =>
            {
                LoadTotals();

                if(OnGetTotals != null) OnGetTotals(this, loadParams.totalDevices);

                return t.Result;
            });
        }

        #region Public Methods

        /// <summary>
        /// Stores the filter so that later full loads reuse it, then raises OnGetList right away.
        /// </summary>
        internal void LoadDevices(SearchType searchType)
        {
            loadParams.searchType = searchType;
            LoadDevices();
        }

        /// <summary>
        /// Opens the edit module for the row's device_id and serial_number, then subscribes to that
        /// module's DeviceSaved. On save it reloads all data and raises OnSelectLine with the first
        /// row whose device_id matches, or with null when the save reports no id. If an id is
        /// reported but no row matches, nothing is raised.
        /// </summary>
        internal void LaunchEdit(DataRow DeviceLine)
        {
            if (DeviceLine == null)
                return;

            Edit.LoadParams editDeviceParams = new Edit.LoadParams(DeviceLine.GetValue<int>("device_id").Value, DeviceLine.GetText("serial_number"));

            OpenSubModule(MainModule.FleetDeviceD4Edit, editDeviceParams);

            MainModel mainModel = (ParentViewModel as MainModel);

            Modules.Fleet.DevicesD4.Edit.UCMainD4Edit ucDeviceEdit = mainModel.GetModule(MainModule.FleetDeviceD4Edit) as Modules.Fleet.DevicesD4.Edit.UCMainD4Edit;
            ucDeviceEdit.DeviceSaved += (int? deviceID) =>
            {
                Task<bool> loadData = LoadDataAsync();
                loadData.ContinueWith((t) =>
                {
                    if (deviceID.HasValue)
                    {
                        List<DataRow> ParsedRow = DevicesSource.AsEnumerable().Where(Line => Line.GetValue<int>("device_id").Value == deviceID.Value).ToList();

                        if (ParsedRow.Count != 0 && OnSelectLine != null)
                            OnSelectLine(this, new SelectArgs(ParsedRow[0]));
                    }
                    else
                    {
                        if (OnSelectLine != null)
                            OnSelectLine(this, new SelectArgs(null));
                    }
                });
            };
        }

        internal void LaunchDetails(DataRow DeviceLine)
        {
            if (DeviceLine == null)
                return;

            // The details screen receives the whole DevicesSource table as well as the selected
            // device.
            Details.LoadParams detailsParams = new Details.LoadParams(DeviceLine.GetValue<int>("device_id").Value, DeviceLine.GetText("serial_number"), DevicesSource);
            OpenSubModule(MainModule.FleetDevicesD4Details, detailsParams);
        }

        internal void LaunchExportPrint(List<DataRow> SelectedDevices)
        {
            PrintList.DevicesPrintListModel printModel = new PrintList.DevicesPrintListModel();
            // The selected rows are handed to the print model unchanged, as its Parameter.
            printModel.Parameter = SelectedDevices;

            OpenSubModule(MainModule.FleetDevicesD4PrintList, printModel);
        }

        #endregion

        #region Private Methods

        private void LoadDevices()
        {
            DataView Filter = GetDevices(DevicesSource, loadParams.searchType);

            if(OnGetList != null) OnGetList(this, new ViewArgs(Filter));
        }

        /// <summary>
        /// Writes the six counts into the shared TotalArgs, with one separate pass over the table
        /// for each count.
        /// </summary>
        private void LoadTotals()
        {
            TotalArgs Total = loadParams.totalDevices;

            Total.all = GetTotals(DevicesSource, SearchType.All);
            Total.installed = GetTotals(DevicesSource, SearchType.Installed);
            Total.assigned = GetTotals(DevicesSource, SearchType.Assigned);
            Total.unassigned = GetTotals(DevicesSource, SearchType.Unassigned);
            Total.unused = GetTotals(DevicesSource, SearchType.Unused);
            Total.rma = GetTotals(DevicesSource, SearchType.Rma);
        }

        /// <summary>
        /// Uses the same predicate as GetTotals, so a filtered list has as many rows as its total.
        /// Installed needs both vehicle_id and last_connection, so every installed row is also
        /// assigned. Unassigned, Unused and Rma need the matching device_status and no vehicle_id.
        /// Example: a row with vehicle_id set and last_connection null appears only under All and
        /// Assigned.
        /// </summary>
        private static DataView GetDevices(DataTable Source, SearchType searchType)
        {
            return Source.AsEnumerable().Where(Line =>
            {
                if (searchType == SearchType.All)
                    return true;

                if (searchType == SearchType.Assigned && !Line.IsNullOrDbNull("vehicle_id"))
                    return true;

                if (searchType == SearchType.Installed && !Line.IsNullOrDbNull("vehicle_id") && !Line.IsNullOrDbNull("last_connection"))
                    return true;

                // device_status is read only when searchType is one of the last three categories,
                // because && stops at the first false test.
                if (searchType == SearchType.Unassigned && Line.GetValue<int>("device_status").Value == (int)DeviceAssignationStatus.Unassigned && Line.IsNullOrDbNull("vehicle_id"))
                    return true;

                if (searchType == SearchType.Unused && Line.GetValue<int>("device_status").Value == (int)DeviceAssignationStatus.Unused && Line.IsNullOrDbNull("vehicle_id"))
                    return true;

                if (searchType == SearchType.Rma && Line.GetValue<int>("device_status").Value == (int)DeviceAssignationStatus.RMA && Line.IsNullOrDbNull("vehicle_id"))
                    return true;

                return false;

            }).AsDataView<DataRow>();
        }

        /// <summary>
        /// Counts rows with the same predicate as GetDevices; for All this equals the table's row
        /// count.
        /// </summary>
        private static int GetTotals(DataTable Source, SearchType searchType)
        {
            var total = Source.AsEnumerable().Count(Line =>
            {
                if (searchType == SearchType.All)
                    return true;

                if (searchType == SearchType.Assigned && !Line.IsNullOrDbNull("vehicle_id"))
                    return true;

                if (searchType == SearchType.Installed && !Line.IsNullOrDbNull("vehicle_id") && !Line.IsNullOrDbNull("last_connection"))
                    return true;

                if (searchType == SearchType.Unassigned && Line.GetValue<int>("device_status").Value == (int)DeviceAssignationStatus.Unassigned && Line.IsNullOrDbNull("vehicle_id"))
                    return true;

                if (searchType == SearchType.Unused && Line.GetValue<int>("device_status").Value == (int)DeviceAssignationStatus.Unused && Line.IsNullOrDbNull("vehicle_id"))
                    return true;

                if (searchType == SearchType.Rma && Line.GetValue<int>("device_status").Value == (int)DeviceAssignationStatus.RMA && Line.IsNullOrDbNull("vehicle_id"))
                    return true;

                return false;
            });

            return total;
        }

        #endregion
    }
}
