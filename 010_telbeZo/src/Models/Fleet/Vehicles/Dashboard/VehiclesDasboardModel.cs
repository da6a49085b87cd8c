/*
 * Loads the current user's vehicles into the Vehicles table of a FleetVehicles data set and
 * derives the g-force threshold columns for each row. It then publishes counts for each category
 * and a filtered view through events that a form subscribes to. The categories are all, overdue,
 * out of service, license, inspection and insurance, and each is defined by the same switch in
 * GetVehicles and GetTotals, so the list and the counts agree only while both switches match.
 * loadParams keeps the active search type and the totals object between reloads. The Launch
 * methods open sub-modules through the parent MainModel, and the two edit launches reload the data
 * and raise selection events after a save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using telbeZo.DataSets;
using System.Linq.Expressions;
using DevExpress.XtraPrinting;
using telbeZo.Models.Fleet.Vehicles.Edit;
using telbeZo.Models.Fleet.Vehicles.Details;
using telbeZo.Models.Fleet.Vehicles.PrintList;
using telbeZo.Models.Fleet.Vehicles.MassEdit;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Modules.Fleet.Vehicles.Edit;
using telbeZo.Modules.Fleet.Vehicles.MassEdit;

namespace telbeZo.Models.Fleet.Vehicles.Dashboard
{
    /// <summary>
    /// All filters, counts and dialogs here read one table, the Vehicles table of DataSource.
    /// </summary>
    public class VehiclesDasboardModel : BaseModel
    {
        /// <summary>
        /// Receives loadParams.totalVehicles after LoadTotals has refreshed it, both at the end of
        /// LoadingDataAsync and in the LoadInDashboard continuation.
        /// </summary>
        internal event EventHandler<TotalArgs> OnGetTotals;
        /// <summary>
        /// Receives the view filtered by loadParams.searchType; only LoadVehicles raises it, so
        /// LoadInDashboard never does.
        /// </summary>
        internal event EventHandler<ViewArgs> OnGetList;
        /// <summary>
        /// Raised after an edit save has reloaded the data, with the saved vehicle's row, or with
        /// null when the save reported no vehicle id.
        /// </summary>
        internal event EventHandler<SelectArgs> OnSelectLine;
        /// <summary>
        /// Raised after a mass-edit save has reloaded the data, with the row handles that were
        /// selected when the mass edit was launched.
        /// </summary>
        internal event EventHandler<MultipleSelectArgs> OnSelectLines;

        /// <summary>
        /// Carries the search type and totals across reloads, so a full reload reapplies the filter
        /// last chosen through LoadVehicles(SearchType).
        /// </summary>
        internal LoadParams loadParams { get; private set; }
        private DataTable VehiclesSource { get { return DataSource.Tables["Vehicles"]; } }

        internal bool foundLocations
        {
            get
            {
                // True when at least one row has a non-null location_id; an empty table gives
                // false.
                return VehiclesSource.AsEnumerable().Where(Line => !Line.IsNullOrDbNull("location_id")).Count() != 0;
            }
        }

        internal bool foundDepartments
        {
            get
            {
                // Same test as foundLocations, applied to department_id.
                return VehiclesSource.AsEnumerable().Where(Line => !Line.IsNullOrDbNull("department_id")).Count() != 0;
            }
        }

        public VehiclesDasboardModel()
        {
            // The data set must provide a table named Vehicles, which VehiclesSource looks up by
            // name on every access.
            DataSource = new FleetVehicles();
            loadParams = new LoadParams();
        }

        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            List<object> DbList = new List<object>();
            // The user id is the only parameter sent with the load.
            DbList.Add(MainSettings.UserID);

            // The steps below run whatever Result is, so they work on the table as it stands after
            // the load.
            bool Result = await DbVehiclesDashboard.LoadVehicles(VehiclesSource, DbList);

            //Analizamos la información descargada
            ParseVehicles();

            //Carga totales
            LoadTotals();

            //Carga vehículos
            LoadVehicles();

            // Totals are raised after the list view, from the object LoadTotals has just filled.
            if (OnGetTotals != null) { OnGetTotals(this, loadParams.totalVehicles); }

            return Result;
        }

        /// <summary>
        /// Lighter reload that loads the rows and refreshes the totals but skips ParseVehicles and
        /// LoadVehicles, so the g-force columns are not recomputed and OnGetList is not raised.
        /// </summary>
        internal Task<bool> LoadInDashboard()
        {
            List<object> DbList = new List<object>();
            DbList.Add(MainSettings.UserID);

            return DbVehiclesDashboard.LoadVehicles(VehiclesSource, DbList).ContinueWith(t =>
            {
                //Carga totales
                LoadTotals();

                //Envia los totales al form principal
                if (OnGetTotals != null) { OnGetTotals(this, loadParams.totalVehicles); }

                // If the load task failed, reading t.Result rethrows, but only after the totals
                // were already computed and raised.
                return t.Result;
            });
        }

        #region Vehicles

        /// <summary>
        /// Stores the filter before raising the view, so later full reloads reuse it.
        /// </summary>
        internal void LoadVehicles(SearchType searchType)
        {
            loadParams.searchType = searchType;
            LoadVehicles();
        }

        /// <summary>
        /// Fills gforce_threshold_percent from the six raw threshold columns, then fills
        /// gforce_threshold_sensitivity from that percent.
        /// </summary>
        private void ParseVehicles()
        {
            foreach (DataRow Vehicle in VehiclesSource.Rows)
            {
                Vehicle["gforce_threshold_percent"] = CommonGforceThreshold.GetPercent(
                    Vehicle["gforce_threshold_min_x"],
                    Vehicle["gforce_threshold_max_x"],
                    Vehicle["gforce_threshold_min_y"],
                    Vehicle["gforce_threshold_max_y"],
                    Vehicle["gforce_threshold_x"],
                    Vehicle["gforce_threshold_y"]);

                // Reads back the percent written just above, so the two assignments must stay in
                // this order.
                Vehicle["gforce_threshold_sensitivity"] = CommonGforceThreshold.GetSensitivity(Vehicle.GetValue<int>("gforce_threshold_percent").Value);
            }
        }

        private void LoadVehicles()
        {
            // AsDataView builds the view over VehiclesSource itself, so its rows are the table's
            // own DataRow objects.
            DataView ViewResult = GetVehicles(VehiclesSource, loadParams.searchType);
            if (OnGetList != null)
            {
                OnGetList(this, new ViewArgs(ViewResult));
            }
        }

        private void LoadTotals()
        {
            // Each count makes one full pass over the table with the same predicates as
            // GetVehicles, six passes in all.
            TotalArgs Result = loadParams.totalVehicles;
            Result.all = GetTotals(VehiclesSource, SearchType.All);
            Result.overdue = GetTotals(VehiclesSource, SearchType.Overdue);
            Result.outOfService = GetTotals(VehiclesSource, SearchType.OutOfService);
            Result.license = GetTotals(VehiclesSource, SearchType.LicenseExpired);
            Result.inspection = GetTotals(VehiclesSource, SearchType.InspectionExpired);
            Result.insurance = GetTotals(VehiclesSource, SearchType.InsuranceExpired);
        }

        /// <summary>
        /// Builds a LINQ to DataSet view of the rows that match searchType; a value the switch does
        /// not handle falls through to false and gives an empty view.
        /// </summary>
        private static DataView GetVehicles(DataTable Source, SearchType searchType)
        {
            return Source.AsEnumerable().Where(
                Line =>
                {
                    switch (searchType)
                    {
                        case SearchType.All:
                            {
                                return true;
                            }

                        // Overdue needs all three tests: the alert flag set, total_days at least
                        // overdue_days (40 against 30 qualifies, 29 against 30 does not), and the
                        // vehicle not out of service, so no row is both Overdue and OutOfService.
                        case SearchType.Overdue:
                            {
                                if (Line.GetValue<bool>("show_alert_overdue_days").Value == true)
                                {
                                    if (Line.GetValue<int>("total_days").Value >= Line.GetValue<int>("overdue_days").Value)
                                    {
                                        if (Line.GetValue<bool>("out_of_service", false).Value == false)
                                        {
                                            return true;
                                        }
                                    }
                                }

                                // Reaching break means a test failed, and control ends at the
                                // return false after the switch.
                                break;
                            }

                        case SearchType.OutOfService:
                            {
                                if (Line.GetValue<bool>("out_of_service", false).Value == true)
                                {
                                    return true;
                                }

                                break;
                            }

                        case SearchType.LicenseExpired:
                            {
                                // Rows without an end date never count as expired.
                                if (Line.IsNullOrDbNull("license_end_date") == false)
                                {
                                    // The reference day is the end date moved back by the
                                    // remainder days: an end date 30 days ahead with 45 remainder
                                    // days gives a day 15 days ago, which DateDiff then compares
                                    // with today in whole days.
                                    if (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day,
                                        Line.GetValue<DateTime>("license_end_date").Value.AddDays(-1 * Line.GetValue<int>("license_remainder_days").Value), DateTime.Today) >= 0)
                                    {
                                        return true;
                                    }
                                }
                                break;
                            }

                        case SearchType.InspectionExpired:
                            {
                                if (Line.IsNullOrDbNull("inspection_end_date") == false)
                                {
                                    if (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day,
                                        Line.GetValue<DateTime>("inspection_end_date").Value.AddDays(-1 * Line.GetValue<int>("inspection_remainder_days").Value), DateTime.Today) >= 0)
                                    {
                                        return true;
                                    }
                                }
                                break;
                            }

                        case SearchType.InsuranceExpired:
                            {
                                // A row matches when the first insurance qualifies; otherwise the
                                // second insurance alone decides.
                                if (Line.IsNullOrDbNull("first_insurance_end_date") == false)
                                {
                                    if (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day,
                                        Line.GetValue<DateTime>("first_insurance_end_date").Value.AddDays(-1 * Line.GetValue<int>("first_insurance_remainder_days").Value), DateTime.Today) >= 0)
                                    {
                                        return true;
                                    }
                                }
                                // Checked only when the first insurance did not qualify, and its
                                // comparison is returned directly.
                                if (Line.IsNullOrDbNull("second_insurance_end_date") == false)
                                {
                                    return UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day,
                                        Line.GetValue<DateTime>("second_insurance_end_date").Value.AddDays(-1 * Line.GetValue<int>("second_insurance_remainder_days").Value), DateTime.Today) >= 0;
                                }

                                // Reached when there is no second date and the first date is
                                // either absent or not yet due.
                                return false;
                            }
                    }

                    return false;

                }).AsDataView();
        }

        /// <summary>
        /// Must apply exactly the predicates of GetVehicles, so each total equals the row count of
        /// the view for the same search type; a change to one switch needs the same change here.
        /// </summary>
        private static int GetTotals(DataTable Source, SearchType searchType)
        {
            return Source.AsEnumerable().Where(
                Line =>
                {
                    switch (searchType)
                    {
                        case SearchType.All:
                            {
                                return true;
                            }

                        case SearchType.Overdue:
                            {
                                if (Line.GetValue<bool>("show_alert_overdue_days").Value == true)
                                {
                                    if (Line.GetValue<int>("total_days").Value >= Line.GetValue<int>("overdue_days").Value)
                                    {
                                        if (Line.GetValue<bool>("out_of_service", false).Value == false)
                                        {
                                            return true;
                                        }
                                    }
                                }

                                break;
                            }

                        case SearchType.OutOfService:
                            {
                                if (Line.GetValue<bool>("out_of_service", false).Value == true)
                                {
                                    return true;
                                }

                                break;
                            }

                        case SearchType.LicenseExpired:
                            {
                                if (Line.IsNullOrDbNull("license_end_date") == false)
                                {
                                    if (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day,
                                        Line.GetValue<DateTime>("license_end_date").Value.AddDays(-1 * Line.GetValue<int>("license_remainder_days").Value), DateTime.Today) >= 0)
                                    {
                                        return true;
                                    }
                                }
                                break;
                            }

                        case SearchType.InspectionExpired:
                            {
                                if (Line.IsNullOrDbNull("inspection_end_date") == false)
                                {
                                    if (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day,
                                        Line.GetValue<DateTime>("inspection_end_date").Value.AddDays(-1 * Line.GetValue<int>("inspection_remainder_days").Value), DateTime.Today) >= 0)
                                    {
                                        return true;
                                    }
                                }
                                break;
                            }

                        case SearchType.InsuranceExpired:
                            {
                                if (Line.IsNullOrDbNull("first_insurance_end_date") == false)
                                {
                                    if (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day,
                                        Line.GetValue<DateTime>("first_insurance_end_date").Value.AddDays(-1 * Line.GetValue<int>("first_insurance_remainder_days").Value), DateTime.Today) >= 0)
                                    {
                                        return true;
                                    }
                                }
                                if (Line.IsNullOrDbNull("second_insurance_end_date") == false)
                                {
                                    return UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day,
                                        Line.GetValue<DateTime>("second_insurance_end_date").Value.AddDays(-1 * Line.GetValue<int>("second_insurance_remainder_days").Value), DateTime.Today) >= 0;
                                }

                                return false;
                            }
                    }

                    return false;

                }).Count();
        }

        #endregion

        #region Dialogs

        /// <summary>
        /// A null row opens the editor with default parameters; otherwise the editor gets the row's
        /// vehicle_id and vehicle_name.
        /// </summary>
        internal void LaunchEdit(DataRow VehicleLine)
        {
            // Create load params for Edit
            telbeZo.Models.Fleet.Vehicles.Edit.LoadParams EditParams;

            if (VehicleLine == null)
            {
                EditParams = new telbeZo.Models.Fleet.Vehicles.Edit.LoadParams();
            }
            else
            {
                EditParams = new telbeZo.Models.Fleet.Vehicles.Edit.LoadParams(
                    VehicleLine.GetValue<int>("vehicle_id").Value,
                    VehicleLine.GetText("vehicle_name"));
            }

            //Send the model and load parameters
            OpenSubModule(MainModule.FleetVehicleEdit, EditParams);

            //Subscrive to event OnVehicleSaved in Vehicle Edition
            MainModel ParentModel = ParentViewModel as MainModel;
            UCMainVehicleEdit OpenModule = ParentModel.GetModule(MainModule.FleetVehicleEdit) as UCMainVehicleEdit;

            // Each call adds one more VehicleSaved handler to the module that GetModule returns.
            OpenModule.VehicleSaved += (int? vehicleID) =>
            {
                Task<bool> Result = LoadDataAsync();

                // The reselect waits for the reload, because the row is looked up in the refreshed
                // table.
                Result.ContinueWith(t =>
                {
                    //If have a Row id, reselect this in the grid
                    if (vehicleID.HasValue)
                    {
                        // Only the first row with that id is reported; if no row has it after the
                        // reload, no selection event is raised.
                        List<DataRow> SelectedLine = VehiclesSource.AsEnumerable()
                            .Where(Line => Line.GetValue<int>("vehicle_id").Value == vehicleID.Value)
                            .ToList();

                        if (SelectedLine.Count != 0)
                        {
                            if (OnSelectLine != null)
                            {
                                OnSelectLine(this, new SelectArgs(SelectedLine[0]));
                            }
                        }
                    }
                    else
                    {
                        if (OnSelectLine != null)
                        {
                            OnSelectLine(this, new SelectArgs(null));
                        }
                    }
                });
            };
        }

        /// <summary>
        /// Returns without opening anything when PermsMassEdit refuses, which includes an empty
        /// selection.
        /// </summary>
        internal void LaunchMassEdit(List<DataRow> SelectedVehicles, List<int> SelectedRowsHandle)
        {
            #region Check Owner

            if (PermsMassEdit(SelectedVehicles) == false)
            {
                return;
            }

            #endregion

            //Lo mandamos como parámetro
            OpenSubModule(MainModule.FleetVehiclesMassEdit, SelectedVehicles);

            //Nos subscribimos al evento OnVehiclesSaved en mass edition
            MainModel ParentModel = ParentViewModel as MainModel;
            UCMainVehiclesMassEdit OpenModule = ParentModel.GetModule(MainModule.FleetVehiclesMassEdit) as UCMainVehiclesMassEdit;

            //Retablecemos la selección de líneas
            OpenModule.VehiclesSaved += () =>
            {
                Task<bool> Result = LoadDataAsync();
                Result.ContinueWith(t =>
                {
                    if (OnSelectLines != null)
                    {
                        OnSelectLines(this, new MultipleSelectArgs(SelectedRowsHandle));
                    }
                });
            };
        }

        /// <summary>
        /// Passes the whole VehiclesSource table along with the chosen id and name; a null row does
        /// nothing.
        /// </summary>
        internal void LauchDetails(DataRow VehicleLine)
        {
            if (VehicleLine == null) { return; }

            telbeZo.Models.Fleet.Vehicles.Details.LoadParams DetailsParams = new telbeZo.Models.Fleet.Vehicles.Details.LoadParams(
                        VehicleLine.GetValue<int>("vehicle_id").Value,
                        VehicleLine.GetText("vehicle_name"),
                        VehiclesSource
                    );

            //Send the model and load parameters
            OpenSubModule(MainModule.FleetVehicleDetails, DetailsParams);
        }

        /// <summary>
        /// Unlike the other launches, this builds the print model here and hands it the selected
        /// rows as its Parameter.
        /// </summary>
        internal void LaunchExportPrint(List<DataRow> SelectedVehicles)
        {
            VehiclesPrintListModel Model = new VehiclesPrintListModel();
            Model.Parameter = SelectedVehicles;

            OpenSubModule(MainModule.FleetVehiclesPrintList, Model);

        }
        #endregion

        #region Perms Checks

        /// <summary>
        /// An empty selection is refused, and the BrivedorUser and AdminUser account types pass
        /// without any row check.
        /// </summary>
        internal bool PermsMassEdit(List<DataRow> SelectedVehicles)
        {
            if (SelectedVehicles.Count == 0) { return false; }

            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser
                || MainSettings.UserAccountType == UserAccountType.AdminUser)
            {
                return true;
            }

            bool Result = true;
            //Checks each row
            foreach (DataRow Vehicle in SelectedVehicles)
            {
                // Permission is looked up per row, by the vehicle's location_id within the
                // FleetManager module.
                UserPermisionType Perm = MainSettings.GetUserPermission(
                    SoftwareModules.FleetManager,
                    Vehicle.GetValue<int>("location_id").Value);

                // A single row with NoAccess or Read permission refuses the whole selection, and
                // the loop stops at the first such row.
                if (Perm == UserPermisionType.NoAccess || Perm == UserPermisionType.Read)
                {
                    Result = false;
                    break;
                }
            }

            return Result;
        }

        #endregion

    }
}
