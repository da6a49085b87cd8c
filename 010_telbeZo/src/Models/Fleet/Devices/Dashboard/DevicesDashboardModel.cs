/*
 * Loads the current user's devices into a typed dataset, fills display-text columns, counts
 * devices per search category and hands filtered views to listeners through events.
 * LoadingDataAsync fetches rows by MainSettings.UserID, then runs ParseDevices, LoadTotals and
 * LoadDevices in that order, raising OnGetList before OnGetTotals. LoadInDashboard fetches and
 * recounts only. The counts live in the single TotalArgs held by loadParams, which is updated in
 * place and passed as the event argument. The Launch methods open sub-modules for the chosen rows,
 * and a save in the edit module triggers a reload and reselection through OnSelectLine.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using quaviVia.Settings;

namespace telbeZo.Models.Fleet.Devices.Dashboard {
    public class DevicesDashboardModel : BaseModel {

        /// <summary>
        /// Raised with loadParams.totalDevices itself, so every listener receives the same object,
        /// refilled on each load.
        /// </summary>
        internal event EventHandler<TotalArgs> OnGetTotals;
        internal event EventHandler<ViewArgs> OnGetList;
        internal event EventHandler<SelectArgs> OnSelectLine;
        
        internal LoadParams loadParams { get; private set; }

        private DataTable DevicesSource {
            get {
                return DataSource.Tables["Devices"];
            }
        }

        /// <summary>
        /// True when at least one row has a non-null location_id; the query counts every matching
        /// row instead of stopping at the first.
        /// </summary>
        internal bool foundLocations {
            get {
                int Found = (from Line in DevicesSource.AsEnumerable() where !Line.IsNullOrDbNull("location_id") select Line).Count();
                return ! (Found == 0);
            }
        }

        public DevicesDashboardModel() {

            // DevicesSource looks up the "Devices" table by name on each access, so the dataset
            // set here must contain that table.
            DataSource = new telbeZo.DataSets.FleetDevicesX1();
            loadParams = new LoadParams();

        }

        protected override async Task<bool> LoadingDataAsync(object param = null) {

            var dbList = new List<object>();
            dbList.Add(MainSettings.UserID);
            var t = await DbDevicesDashboard.LoadDevices(DevicesSource, dbList);
            
            // Parsing runs after the fetch regardless of its boolean result, and fills the display
            // columns before LoadDevices hands the view to OnGetList.
            ParseDevices();
            LoadTotals();
            LoadDevices();

            // Totals are announced after the list, using the counts LoadTotals just wrote.
            if (OnGetTotals != null) OnGetTotals(this, loadParams.totalDevices);

            return t;

        }

        /// <summary>
        /// Unlike LoadingDataAsync, this neither fills display columns nor raises OnGetList; it
        /// refreshes and announces only the totals.
        /// </summary>
        internal Task<bool> LoadInDashboard() {

            var dbList = new List<object>();
            dbList.Add(MainSettings.UserID);
            return DbDevicesDashboard.LoadDevices(DevicesSource, dbList)
                .ContinueWith((t) => {
                    LoadTotals();
                    if (OnGetTotals != null) OnGetTotals(this, loadParams.totalDevices);
                    return t.Result;
                });

        }

        /// <summary>
        /// Only changes the stored filter and raises OnGetList with a new view; no data is fetched
        /// and no totals are recounted.
        /// </summary>
        internal void LoadDevices(SearchType searchType) {
            loadParams.searchType = searchType;
            LoadDevices();
        }
        
        internal void LaunchEdit(DataRow DeviceLine) {

            // A null row is ignored and nothing opens.
            if (DeviceLine == null) return;

            var modelParam = new telbeZo.Models.Fleet.Devices.Edit.LoadParams(
                                DeviceLine.GetValue<int>("device_id").Value, 
                                DeviceLine.GetText("serial_number")
                                );
            OpenSubModule(MainModule.FleetDeviceX1Edit, modelParam);

            //Subscribir el grid al evento "Registro salvado"
            MainModel mainViewModel = ParentViewModel as MainModel;
            var editModule = mainViewModel.GetModule(MainModule.FleetDeviceX1Edit) as telbeZo.Modules.Fleet.Devices.Edit.UCMainX1Edit;
            // Each LaunchEdit call adds another handler to DeviceSaved. After the reload task
            // completes, the handler looks up the saved device_id in DevicesSource and raises
            // OnSelectLine with that row, or with null when the saved ID is null.
            editModule.DeviceSaved += delegate(int? deviceID){
                Task<bool> t = LoadDataAsync();
                t.ContinueWith(delegate (Task<bool> t1) {
                    if (deviceID.HasValue) {
                        // Only the first matching row is used; if none matches, no selection event
                        // is raised.
                        var foundLine = (from Line in DevicesSource.AsEnumerable() where Line.GetValue<int>("device_id").Value == deviceID.Value select Line).ToList();
                        if (foundLine.Count > 0 && OnSelectLine != null) OnSelectLine(this, new SelectArgs(foundLine[0]));
                    } else {
                        if (OnSelectLine != null) OnSelectLine(this, new SelectArgs(null));
                    }
                });
            };

        }

        internal void LaunchDetails(DataRow DeviceLine) {

            if (DeviceLine == null) return;

            // Unlike the edit module, the details module also receives the whole devices table.
            var modelParam = new telbeZo.Models.Fleet.Devices.Details.LoadParams(
                                DeviceLine.GetValue<int>("device_id").Value,
                                DeviceLine.GetText("serial_number"),
                                DevicesSource);
            OpenSubModule(MainModule.FleetDevicesX1Details, modelParam);

        }

        internal void LaunchExportPrint(List<DataRow> SelectedDevices) {
            
            // The print module gets its rows through Parameter on a model built here, not through
            // a LoadParams object.
            var viewModel = new telbeZo.Models.Fleet.Devices.PrintList.DevicesPrintListModel();
            viewModel.Parameter = SelectedDevices;
            OpenSubModule(MainModule.FleetDevicesX1PrintList, viewModel);

        }

        private void ParseDevices() {

            foreach (DataRow line in DevicesSource.Rows) {

                line["device_type_str"] = telbeZo.Common.CommonStrings.GetX1DeviceTypeName(line["device_type"]);
                line["resolution_mode_str"] = telbeZo.Common.CommonStrings.GetResolutionName(line["resolution_mode"], line["device_type"]);
                line["resolution_uploaded_str"] = line.GetValue<bool>("resolution_uploaded").Value ? "Yes" : "Not yet";

                // X1 devices show "N/A" for GSM and take their upload state from
                // gforce_value_uploaded; other types read gsm_enabled and
                // gforce_threshold_uploaded.
                if (telbeZo.Common.CommonStrings.IsX1Device(line["device_type"])) {
                    line["gsm_enabled_str"] = "N/A";
                    line["gforce_value_uploaded_str"] = line.GetValue<bool>("gforce_value_uploaded").Value ? "Yes" : "Not yet";
                } else {
                    line["gsm_enabled_str"] = line.GetValue<bool>("gsm_enabled").Value ? "Enabled" : "Disabled";
                    line["gforce_value_uploaded_str"] = line.GetValue<bool>("gforce_threshold_uploaded").Value ? "Yes" : "Not yet";
                }

                // The percent must be stored first, because the next line reads it back from the
                // row to derive the sensitivity.
                line["gforce_threshold_percent"] = telbeZo.Common.CommonGforceThreshold.GetPercent(line["gforce_threshold_min_x"], line["gforce_threshold_max_x"], line["gforce_threshold_min_y"], line["gforce_threshold_max_y"], line["gforce_threshold_x"], line["gforce_threshold_y"]);
                line["gforce_threshold_sensitivity"] = telbeZo.Common.CommonGforceThreshold.GetSensitivity(line.GetValue<int>("gforce_threshold_percent").Value);

            }

        }

        private void LoadDevices() {
            
            var View = GetDevices(DevicesSource, loadParams.searchType);
            if (OnGetList != null) OnGetList(this, new ViewArgs(View));

        }

        private void LoadTotals() {

            // Writes into the shared TotalArgs in place, running one full pass over the table for
            // each of the six categories.
            TotalArgs Totals = loadParams.totalDevices;
            Totals.all = GetTotals(DevicesSource, SearchType.All);
            Totals.installed = GetTotals(DevicesSource, SearchType.Installed);
            Totals.assigned = GetTotals(DevicesSource, SearchType.Assigned);
            Totals.unassigned = GetTotals(DevicesSource, SearchType.Unassigned);
            Totals.unused = GetTotals(DevicesSource, SearchType.Unused);
            Totals.rma = GetTotals(DevicesSource, SearchType.Rma);

        }

        /// <summary>
        /// Installed needs both vehicle_id and last_connection; Assigned needs only vehicle_id;
        /// Unassigned, Unused and RMA need the matching device_status and no vehicle_id. Example: a
        /// row with vehicle_id set, last_connection null and status Unused falls only under All and
        /// Assigned.
        /// </summary>
        private static DataView GetDevices(DataTable Source, SearchType searchType) {

            var View = from Line in Source.AsEnumerable()
                                    where ((searchType == SearchType.All) || ((searchType == SearchType.Installed) && ! Line.IsNullOrDbNull("vehicle_id") && ! Line.IsNullOrDbNull("last_connection"))
                        || ((searchType == SearchType.Assigned) && ! Line.IsNullOrDbNull("vehicle_id"))
                        || ((searchType == SearchType.Unassigned) && (Line.GetValue<int>("device_status").Value == (int)DeviceAssignationStatus.Unassigned) && Line.IsNullOrDbNull("vehicle_id"))
                        || ((searchType == SearchType.Unused) && (Line.GetValue<int>("device_status").Value == (int)DeviceAssignationStatus.Unused) && Line.IsNullOrDbNull("vehicle_id"))
                        || ((searchType == SearchType.Rma) && (Line.GetValue<int>("device_status").Value == (int)DeviceAssignationStatus.RMA) && Line.IsNullOrDbNull("vehicle_id")))
                        select Line;
            return View.AsDataView();

        }

        /// <summary>
        /// Uses the same predicate as GetDevices, so each total equals the row count of the view
        /// for the same SearchType.
        /// </summary>
        private static int GetTotals(DataTable Source, SearchType searchType) {

            return (from Line in Source.AsEnumerable()
                                    where ((searchType == SearchType.All) || ((searchType == SearchType.Installed) && ! Line.IsNullOrDbNull("vehicle_id") && ! Line.IsNullOrDbNull("last_connection"))
                        || ((searchType == SearchType.Assigned) && ! Line.IsNullOrDbNull("vehicle_id"))
                        || ((searchType == SearchType.Unassigned) && (Line.GetValue<int>("device_status").Value == (int)DeviceAssignationStatus.Unassigned) && Line.IsNullOrDbNull("vehicle_id"))
                        || ((searchType == SearchType.Unused) && (Line.GetValue<int>("device_status").Value == (int)DeviceAssignationStatus.Unused) && Line.IsNullOrDbNull("vehicle_id"))
                        || ((searchType == SearchType.Rma) && (Line.GetValue<int>("device_status").Value == (int)DeviceAssignationStatus.RMA) && Line.IsNullOrDbNull("vehicle_id")))
                        select Line).Count();

        }

    }

    /// <summary>
    /// Counters start at zero and are overwritten by LoadTotals; one instance serves as the payload
    /// of every totals event.
    /// </summary>
    internal class TotalArgs : EventArgs {

        public int all { get; set; }
        public int installed { get; set; }
        public int assigned { get; set; }
        public int unassigned { get; set; }
        public int unused { get; set; }
        public int rma { get; set; }

        public TotalArgs() {

            all = 0;
            installed = 0;
            assigned = 0;
            unassigned = 0;
            unused = 0;
            rma = 0;

        }

    }

    internal class ViewArgs : EventArgs {

        public DataView View { get; private set; }

        public ViewArgs(DataView View) {
            this.View = View;
        }

    }

    internal class SelectArgs : EventArgs {

        public DataRow Line { get; private set; }

        public SelectArgs(DataRow Line) {
            this.Line = Line;
        }

    }

    /// <summary>
    /// Starts with SearchType.All and a single TotalArgs that is never replaced, which is what lets
    /// listeners keep a reference to the totals.
    /// </summary>
    internal class LoadParams {

        public TotalArgs totalDevices { get; private set; }
        public SearchType searchType { get; set; }

        public LoadParams() {
            totalDevices = new TotalArgs();
            searchType = SearchType.All;
        }

    }

}
