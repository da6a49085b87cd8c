/*
 * Backs a vehicle edit screen by holding one vehicle row and its driver rows in a FleetVehicles
 * data set, filling defaults on load and turning user edits into column writes. LoadingData either
 * reads an existing vehicle through DbVehicleEdit or builds a single blank row, and the interface
 * methods then change that row, the driver table and the shared g-force threshold helper.
 * SaveVehicle flattens the row into a positional parameter list for insert or update, and only
 * after a clean save applies a pending image upload or delete through AttachmentModel. Every path
 * reads Parameter through loadParams, so Parameter must hold a LoadParams, and whether
 * loadParams.vehicleID is null decides between new-vehicle and existing-vehicle behaviour
 * throughout.
 */
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.DataSets;
using telbeZo.Models.Attachments;
using telbeZo.Models.Fleet.Vehicles.Assignation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;

namespace telbeZo.Models.Fleet.Vehicles.Edit
{
    /// <summary>
    /// Edit model for a single vehicle; its state lives in the DataSource tables and in
    /// gforceThreshold, and the view learns about image loads only through OnLoadImage.
    /// </summary>
    public class VehicleEditModel : BaseModel
    {
        #region Events

        internal delegate void OnLoadImageHandler(Image img);

        /// <summary>
        /// Raised with null before an image fetch or when there is no image, and then with the
        /// loaded image once the attachment delivers one; see LoadVehicleImage.
        /// </summary>
        internal event OnLoadImageHandler OnLoadImage;

        #endregion

        #region Properties

        /// <summary>
        /// Typed view of Parameter that throws instead of returning null when Parameter is missing
        /// or of another type, so every method that reads loadParams, including SaveVehicle,
        /// DeleteVehicle and CloneVehicle, needs a LoadParams set first.
        /// </summary>
        internal LoadParams loadParams
        {
            get
            {
                LoadParams result = Parameter as LoadParams;

                if (result == null)
                {
                    throw new Exception("Invalid input params");
                }

                return result;
            }
        }

        /// <summary>
        /// Table that carries the single edited vehicle; only its first row is ever read, through
        /// VehicleLine.
        /// </summary>
        internal DataTable VehicleEditSource
        {
            get
            {
                return DataSource.Tables["Vehicle_Edit"];
            }
        }

        /// <summary>
        /// Driver assignment rows for the vehicle; LoadVehicle fills it together with
        /// VehicleEditSource, and SaveVehicle serializes its rows into comma lists.
        /// </summary>
        internal DataTable VehicleDriversSource
        {
            get
            {
                return DataSource.Tables["Vehicles_Drivers"];
            }
        }

        /// <summary>
        /// First row of Vehicle_Edit, or null when the table is empty, for example when LoadVehicle
        /// returned no vehicle. Most methods below return early on null, and each access reads the
        /// table again rather than caching the row.
        /// </summary>
        internal DataRow VehicleLine
        {
            get
            {
                if (VehicleEditSource.Rows.Count == 0)
                {
                    return null;
                }

                return VehicleEditSource.Rows[0];
            }
        }

        /// <summary>
        /// Shared threshold helper: LoadingData initialises it from the row, WeightChanged and
        /// ThresholdPercentChanged feed it new inputs, and its ThresholdX and ThresholdY are copied
        /// back into gforce_threshold_x and gforce_threshold_y.
        /// </summary>
        internal CommonGforceThreshold gforceThreshold { get; private set; }

        #endregion

        #region Instances

        public VehicleEditModel()
            : base()
        {
            // The data set and helper are created once here; LoadingData refills the same tables
            // rather than replacing them.
            DataSource = new FleetVehicles();
            gforceThreshold = new CommonGforceThreshold();
        }

        #endregion

        #region Load Data

        /// <summary>
        /// Fills the two tables and normalises the vehicle row. The returned flag is the result of
        /// LoadVehicle for an existing vehicle and true for a new one; the defaults below are
        /// applied in both cases whenever a row exists.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            bool result = true;
            List<DataTable> tableList;
            List<object> paramsList;

            // Existing vehicle: both tables are loaded in one call keyed by the vehicle id, passed
            // in the order VehicleEditSource then VehicleDriversSource.
            if (loadParams.vehicleID != null)
            {
                tableList = new List<DataTable>();
                tableList.Add(VehicleEditSource);
                tableList.Add(VehicleDriversSource);

                paramsList = new List<object>();
                paramsList.Add(loadParams.vehicleID.Value);

                result = DbVehicleEdit.LoadVehicle(tableList, paramsList);
            }
            else
            {
                // New vehicle: old rows are cleared first so a reload keeps no earlier drivers,
                // and one empty row is added so VehicleLine is non-null for the editors.
                VehicleEditSource.Clear();
                VehicleDriversSource.Clear();
                VehicleEditSource.Rows.Add(VehicleEditSource.NewRow());
            }

            if (VehicleLine != null)
            {
                if (loadParams.vehicleID == null)
                {
                    // A new vehicle starts with assignation type 1; SaveVehicle sends no driver
                    // lists for type 1.
                    VehicleLine["vehicle_assignation_type"] = 1;
                }

                // Both change flags start false on every load, so SaveVehicle reports a device
                // change only after ChangeVehicleDevicesAssignation sets them.
                VehicleLine["device_id_changed"] = false;
                VehicleLine["device_id_d4_changed"] = false;

                // Column defaults for rows that come back without a value: 7 overdue days, the
                // overdue alert shown, and unused set to false.
                if (VehicleLine.IsNullOrDbNull("overdue_days"))
                {
                    VehicleLine["overdue_days"] = 7;
                }

                if (VehicleLine.IsNullOrDbNull("show_alert_overdue_days"))
                {
                    VehicleLine["show_alert_overdue_days"] = true;
                }

                if (VehicleLine.IsNullOrDbNull("unused"))
                {
                    VehicleLine["unused"] = false;
                }

                // Gives the helper the stored ranges and thresholds, some possibly DBNull, so
                // later percent and range changes start from them.
                gforceThreshold.Init(VehicleLine["gforce_threshold_min_x"],
                                    VehicleLine["gforce_threshold_max_x"],
                                    VehicleLine["gforce_threshold_min_y"],
                                    VehicleLine["gforce_threshold_max_y"],
                                    VehicleLine["gforce_threshold_x"],
                                    VehicleLine["gforce_threshold_y"]);

                // When a range is stored but the X threshold is not, the thresholds computed by
                // the helper are written back, and only if both X and Y came out non-null;
                // otherwise the columns stay empty.
                if (!VehicleLine.IsNullOrDbNull("gforce_threshold_min_x") && VehicleLine.IsNullOrDbNull("gforce_threshold_x"))
                {
                    if (gforceThreshold.ThresholdX != null && gforceThreshold.ThresholdY != null)
                    {
                        VehicleLine["gforce_threshold_x"] = gforceThreshold.ThresholdX.Value;
                        VehicleLine["gforce_threshold_y"] = gforceThreshold.ThresholdY.Value;
                    }
                }

                // Starts loading the attached image; an id of 0 raises OnLoadImage with null
                // instead of fetching anything.
                LoadVehicleImage(VehicleLine.GetValue<int>("image_id").Value, true);
            }
            else
            {
                // No vehicle row: the helper is reset with all-null inputs so it keeps no
                // thresholds from a previous load.
                gforceThreshold.Init(null,
                                    null,
                                    null,
                                    null,
                                    null,
                                    null);
            }

            return result;
        }

        #endregion
        
        #region Interface Events

        /// <summary>
        /// Adds a driver row with driver_id 0 as an unselected placeholder; SaveVehicle skips rows
        /// whose driver_id is 0, so an untouched placeholder is never saved.
        /// </summary>
        internal void AddDriver()
        {
            DataRow dataRow = VehicleDriversSource.NewRow();
            dataRow["driver_id"] = 0;
            VehicleDriversSource.Rows.Add(dataRow);
        }

        internal void DeleteDriver(DataRow dataRow)
        {
            // Removes the row from the table outright, so it no longer appears in the driver lists
            // SaveVehicle builds.
            VehicleDriversSource.Rows.Remove(dataRow);
        }

        /// <summary>
        /// Only records the chosen file path and cancels any pending delete; the file is read and
        /// attached later, in SaveVehicle, after the vehicle row is saved.
        /// </summary>
        internal void ImageUpload(string path)
        {
            if (VehicleLine == null)
            {
                return;
            }

            VehicleLine["image_upload_path"] = path;
            VehicleLine["image_delete"] = false;
        }

        /// <summary>
        /// Marks the current image for deletion and drops any pending upload; SaveVehicle checks
        /// the upload path first, so emptying it here makes the delete branch the one taken.
        /// </summary>
        internal void ImageDelete()
        {
            if (VehicleLine == null)
            {
                return;
            }

            VehicleLine["image_upload_path"] = string.Empty;
            VehicleLine["image_delete"] = true;
        }

        /// <summary>
        /// Reshapes the driver table to fit the assignation type. AnyDriver empties it.
        /// SingleDriver keeps the table as is only when it has exactly one row; with 0 or, say, 3
        /// rows it is replaced by one placeholder spanning today from 00:00:00 to 23:59:59. Any
        /// other type only guarantees at least one placeholder row.
        /// </summary>
        internal void ChangeVehicleDriverAssignation(VehicleAssignationType type)
        {
            if (type == VehicleAssignationType.AnyDriver)
            {
                VehicleDriversSource.Clear();
                return;
            }

            if (type == VehicleAssignationType.SingleDriver)
            {
                if (VehicleDriversSource.Rows.Count == 0 || VehicleDriversSource.Rows.Count > 1)
                {
                    VehicleDriversSource.Clear();

                    DataRow dataRow = VehicleDriversSource.NewRow();
                    dataRow["driver_id"] = 0;
                    // The window is built from the date parts of DateTime.Now, so it covers the
                    // whole local day.
                    dataRow["assigned_date_start"] = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    dataRow["assigned_date_end"] = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

                    VehicleDriversSource.Rows.Add(dataRow);
                }
            }
            else
            {
                if (VehicleDriversSource.Rows.Count == 0)
                {
                    DataRow dataRow = VehicleDriversSource.NewRow();
                    dataRow["driver_id"] = 0;

                    VehicleDriversSource.Rows.Add(dataRow);
                }
            }
        }

        /// <summary>
        /// Copies device choices from an assignation result into the row, setting a changed flag
        /// only for the device part that changed, so the other part keeps its loaded values.
        /// </summary>
        internal void ChangeVehicleDevicesAssignation(VehicleAssignationResult result)
        {
            if (VehicleLine == null)
            {
                return;
            }

            if (result.X1_Changed)
            {
                VehicleLine["device_id_changed"] = true;
                VehicleLine["device_id"] = result.X1_ID;
                VehicleLine["device_type"] = result.X1_Type;
                VehicleLine["device_id_previous"] = result.X1_ID_Previous;
                VehicleLine["device_id_previous_status"] = result.X1_Previous_Status;
            }

            if (result.D4_Changed)
            {
                VehicleLine["device_id_d4_changed"] = true;
                VehicleLine["device_id_d4"] = result.D4_ID;
                VehicleLine["device_id_d4_previous"] = result.D4_ID_Previous;
                VehicleLine["device_id_d4_previous_status"] = result.D4_Previous_Status;
            }

            // AcceptChanges commits the row's pending edits and leaves its RowState Unchanged,
            // including edits made before this call.
            VehicleLine.AcceptChanges();
        }

        /// <summary>
        /// Stores the window and range inputs with null turned into DBNull, then asks the helper
        /// for new thresholds from the four range values. The window values are written to the row
        /// but not passed to the helper.
        /// </summary>
        internal void WeightChanged(object gforceWindowX,
                                    object gforceWindowY,
                                    object gforceThresholdMinX,
                                    object gforceThresholdMaxX,
                                    object gforceThresholdMinY,
                                    object gforceThresholdMaxY)
        {
            if (VehicleLine == null)
            {
                return;
            }

            VehicleLine["gforce_window_x"] = gforceWindowX == null ? DBNull.Value : gforceWindowX;
            VehicleLine["gforce_window_y"] = gforceWindowY == null ? DBNull.Value : gforceWindowY;

            VehicleLine["gforce_threshold_min_x"] = gforceThresholdMinX == null ? DBNull.Value : gforceThresholdMinX;
            VehicleLine["gforce_threshold_max_x"] = gforceThresholdMaxX == null ? DBNull.Value : gforceThresholdMaxX;
            VehicleLine["gforce_threshold_min_y"] = gforceThresholdMinY == null ? DBNull.Value : gforceThresholdMinY;
            VehicleLine["gforce_threshold_max_y"] = gforceThresholdMaxY == null ? DBNull.Value : gforceThresholdMaxY;

            // Thresholds are recomputed from the new range, and each one the helper leaves null is
            // written as DBNull, so no earlier threshold remains in the row.
            gforceThreshold.RangeChanged(gforceThresholdMinX,
                                         gforceThresholdMaxX,
                                         gforceThresholdMinY,
                                         gforceThresholdMaxY);

            if (gforceThreshold.ThresholdX != null)
            {
                VehicleLine["gforce_threshold_x"] = gforceThreshold.ThresholdX.Value;
            }
            else
            {
                VehicleLine["gforce_threshold_x"] = DBNull.Value;
            }

            if (gforceThreshold.ThresholdY != null)
            {
                VehicleLine["gforce_threshold_y"] = gforceThreshold.ThresholdY.Value;
            }
            else
            {
                VehicleLine["gforce_threshold_y"] = DBNull.Value;
            }
        }

        /// <summary>
        /// Passes the percent to the helper and copies its resulting thresholds into the row, null
        /// becoming DBNull, the same way WeightChanged does.
        /// </summary>
        internal void ThresholdPercentChanged(int percent)
        {
            gforceThreshold.PercentChanged(percent);

            if (gforceThreshold.ThresholdX != null)
            {
                VehicleLine["gforce_threshold_x"] = gforceThreshold.ThresholdX.Value;
            }
            else
            {
                VehicleLine["gforce_threshold_x"] = DBNull.Value;
            }

            if (gforceThreshold.ThresholdY != null)
            {
                VehicleLine["gforce_threshold_y"] = gforceThreshold.ThresholdY.Value;
            }
            else
            {
                VehicleLine["gforce_threshold_y"] = DBNull.Value;
            }
        }

        /// <summary>
        /// Builds one positional parameter list and sends it to InsertVehicle or UpdateVehicle, so
        /// the order of the Add calls must match what those calls expect, and each field adds
        /// exactly one entry. Returns false only when the database call fails, with updateStatus
        /// left at UpdateOk; with no vehicle row it returns true and saves nothing.
        /// </summary>
        internal bool SaveVehicle(out UpdateStatus updateStatus)
        {
            updateStatus = UpdateStatus.UpdateOk;

            if (VehicleLine == null)
            {
                return true;
            }

            List<object> paramsList;

            paramsList = new List<object>();
            // The current user id is always the first parameter; the vehicle id follows only for
            // an update, which shifts every later position by one between insert and update.
            paramsList.Add(MainSettings.UserID);

            if (loadParams.vehicleID != null)
            {
                paramsList.Add(loadParams.vehicleID.Value);
            }

            paramsList.Add(VehicleLine.GetText("vehicle_name"));

            // Lookup ids use 0 for no selection, and each 0 is sent as DBNull, so location_id 0
            // becomes DBNull while 12 is sent as 12.
            if (VehicleLine.GetValue<int>("location_id").Value != 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("location_id").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<int>("department_id").Value != 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("department_id").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<int>("vehicle_type_id").Value != 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("vehicle_type_id").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<int>("odometer_type_id").Value != 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("odometer_type_id").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<int>("fuel_type_id").Value != 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("fuel_type_id").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<int>("weight_id").Value != 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("weight_id").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            // gforce_value follows the same 0-to-DBNull rule, while the window and threshold
            // columns below are checked for null directly, so a stored 0 there is sent as 0.
            if (VehicleLine.GetValue<decimal>("gforce_value").Value != 0)
            {
                paramsList.Add(VehicleLine.GetValue<decimal>("gforce_value").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (!VehicleLine.IsNullOrDbNull("gforce_window_x"))
            {
                paramsList.Add(VehicleLine.GetValue<int>("gforce_window_x").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (!VehicleLine.IsNullOrDbNull("gforce_window_y"))
            {
                paramsList.Add(VehicleLine.GetValue<int>("gforce_window_y").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (!VehicleLine.IsNullOrDbNull("gforce_threshold_x"))
            {
                paramsList.Add(VehicleLine.GetValue<decimal>("gforce_threshold_x").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (!VehicleLine.IsNullOrDbNull("gforce_threshold_y"))
            {
                paramsList.Add(VehicleLine.GetValue<decimal>("gforce_threshold_y").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            // power_up and driving_side are sent as read, with no 0-to-DBNull mapping.
            paramsList.Add(VehicleLine.GetValue<bool>("power_up").Value);
            paramsList.Add(VehicleLine.GetValue<int>("driving_side").Value);

            if (VehicleLine.GetValue<int>("cilinders").Value != 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("cilinders").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<int>("engine_measure_type_id").Value != 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("engine_measure_type_id").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<decimal>("engine_capacity").Value != 0)
            {
                paramsList.Add(VehicleLine.GetValue<decimal>("engine_capacity").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            paramsList.Add(VehicleLine.GetValue<bool>("events_locked").Value);

            paramsList.Add(VehicleLine.GetText("events_locked_code"));
            // Read with 1 as the second argument to GetValue and kept in a local, because it also
            // decides below whether driver lists are sent.
            int vehicleAssignation = VehicleLine.GetValue<int>("vehicle_assignation_type", 1).Value;
            paramsList.Add(vehicleAssignation);
            paramsList.Add(VehicleLine.GetText("vehicle_make"));
            paramsList.Add(VehicleLine.GetText("vehicle_model"));

            if (VehicleLine.GetValue<int>("vehicle_year").Value != 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("vehicle_year").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            paramsList.Add(VehicleLine.GetText("vehicle_color"));
            paramsList.Add(VehicleLine.GetText("vehicle_vin"));
            paramsList.Add(VehicleLine.GetText("plate_tag"));

            // Dates use DateTime.MinValue as the empty marker, and DBNull is sent for it.
            if (VehicleLine.GetValue<DateTime>("plate_tag_renewal").Value != DateTime.MinValue)
            {
                paramsList.Add(VehicleLine.GetValue<DateTime>("plate_tag_renewal").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<int>("insurer_first_id").Value != 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("insurer_first_id").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<int>("insurer_second_id").Value != 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("insurer_second_id").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<int>("insurer_first_agent_id").Value != 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("insurer_first_agent_id").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<int>("insurer_second_agent_id").Value != 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("insurer_second_agent_id").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            // overdue_days is read with 7 as the second argument, matching the default LoadingData
            // writes.
            paramsList.Add(VehicleLine.GetValue<int>("overdue_days", 7).Value);
            paramsList.Add(VehicleLine.GetValue<bool>("show_alert_overdue_days").Value);

            paramsList.Add(VehicleLine.GetText("license_reference"));
            paramsList.Add(VehicleLine.GetText("license_comments"));

            if (VehicleLine.GetValue<DateTime>("license_start_date").Value != DateTime.MinValue)
            {
                paramsList.Add(VehicleLine.GetValue<DateTime>("license_start_date").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<DateTime>("license_end_date").Value != DateTime.MinValue)
            {
                paramsList.Add(VehicleLine.GetValue<DateTime>("license_end_date").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            // Reminder days are sent only when positive; 0 or a negative count becomes DBNull.
            if (VehicleLine.GetValue<int>("license_remainder_days").Value > 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("license_remainder_days").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }


            paramsList.Add(VehicleLine.GetText("inspection_reference"));
            paramsList.Add(VehicleLine.GetText("inspection_comments"));

            if (VehicleLine.GetValue<DateTime>("inspection_start_date").Value != DateTime.MinValue)
            {
                paramsList.Add(VehicleLine.GetValue<DateTime>("inspection_start_date").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<DateTime>("inspection_end_date").Value != DateTime.MinValue)
            {
                paramsList.Add(VehicleLine.GetValue<DateTime>("inspection_end_date").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<int>("inspection_remainder_days").Value > 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("inspection_remainder_days").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            paramsList.Add(VehicleLine.GetText("first_insurance_reference"));
            paramsList.Add(VehicleLine.GetText("first_insurance_comments"));

            if (VehicleLine.GetValue<DateTime>("first_insurance_start_date").Value != DateTime.MinValue)
            {
                paramsList.Add(VehicleLine.GetValue<DateTime>("first_insurance_start_date").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<DateTime>("first_insurance_end_date").Value != DateTime.MinValue)
            {
                paramsList.Add(VehicleLine.GetValue<DateTime>("first_insurance_end_date").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<int>("first_insurance_remainder_days").Value > 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("first_insurance_remainder_days").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            paramsList.Add(VehicleLine.GetText("second_insurance_reference"));
            paramsList.Add(VehicleLine.GetText("second_insurance_comments"));

            if (VehicleLine.GetValue<DateTime>("second_insurance_start_date").Value != DateTime.MinValue)
            {
                paramsList.Add(VehicleLine.GetValue<DateTime>("second_insurance_start_date").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<DateTime>("second_insurance_end_date").Value != DateTime.MinValue)
            {
                paramsList.Add(VehicleLine.GetValue<DateTime>("second_insurance_end_date").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (VehicleLine.GetValue<int>("second_insurance_remainder_days").Value > 0)
            {
                paramsList.Add(VehicleLine.GetValue<int>("second_insurance_remainder_days").Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            paramsList.Add(VehicleLine.GetText("comments"));            
            paramsList.Add(VehicleLine.GetValue<bool>("unused").Value);
            paramsList.Add(VehicleLine.GetText("unused_reasons"));

            // Type 1 sends three DBNulls in place of the driver, start and end lists.
            if (vehicleAssignation == 1)
            {
                paramsList.Add(DBNull.Value);
                paramsList.Add(DBNull.Value);
                paramsList.Add(DBNull.Value);
            }
            else
            {
                string driverList = string.Empty, startHourList = string.Empty, endHourList = string.Empty;

                // Other types join the driver rows into three parallel comma lists, skipping rows
                // marked Deleted and placeholders with driver_id 0. For drivers 5 and 9 the id
                // list is "5,9", and the start and end lists hold the matching times in the same
                // order.
                VehicleDriversSource.AsEnumerable().Where(dataRow => dataRow.RowState != DataRowState.Deleted
                && dataRow.GetValue<int>("driver_id").Value != 0).ToList().ForEach(dataRow =>
                {
                    if (driverList == string.Empty)
                    {
                        driverList = dataRow.GetValue<int>("driver_id").ToString();
                    }
                    else
                    {
                        driverList += "," + dataRow.GetValue<int>("driver_id").ToString();
                    }

                    if (startHourList == string.Empty)
                    {
                        // Times are formatted with the invariant culture, so the text does not
                        // vary with the machine's regional settings.
                        startHourList = dataRow.GetValue<DateTime>("assigned_date_start").Value.ToString(DateTimeFormatInfo.InvariantInfo);
                    }
                    else
                    {
                        startHourList += "," + dataRow.GetValue<DateTime>("assigned_date_start").Value.ToString(DateTimeFormatInfo.InvariantInfo);
                    }

                    if (endHourList == string.Empty)
                    {
                        endHourList = dataRow.GetValue<DateTime>("assigned_date_end").Value.ToString(DateTimeFormatInfo.InvariantInfo);
                    }
                    else
                    {
                        endHourList += "," + dataRow.GetValue<DateTime>("assigned_date_end").Value.ToString(DateTimeFormatInfo.InvariantInfo);
                    }
                });

                // If every row was skipped, the three lists are empty, and DBNull is sent for all
                // three instead of empty strings.
                if (driverList != "" && startHourList != "" && endHourList != "")
                {
                    paramsList.Add(driverList);
                    paramsList.Add(startHourList);
                    paramsList.Add(endHourList);
                }
                else
                {
                    paramsList.Add(DBNull.Value);
                    paramsList.Add(DBNull.Value);
                    paramsList.Add(DBNull.Value);
                }
            }

            // A new vehicle sends only the two device ids; an update sends, for each device part,
            // its changed flag, id, previous id and previous status, as set by
            // ChangeVehicleDevicesAssignation.
            if (loadParams.vehicleID == null)
            {
                if (VehicleLine.GetValue<int>("device_id").Value != 0)
                {
                    paramsList.Add(VehicleLine.GetValue<int>("device_id").Value);
                }
                else
                {
                    paramsList.Add(DBNull.Value);
                }

                if (VehicleLine.GetValue<int>("device_id_d4").Value != 0)
                {
                    paramsList.Add(VehicleLine.GetValue<int>("device_id_d4").Value);
                }
                else
                {
                    paramsList.Add(DBNull.Value);
                }
            }
            else
            {
                paramsList.Add(VehicleLine.GetValue<bool>("device_id_changed").Value);

                if (VehicleLine.GetValue<int>("device_id").Value != 0)
                {
                    paramsList.Add(VehicleLine.GetValue<int>("device_id").Value);
                }
                else
                {
                    paramsList.Add(DBNull.Value);
                }

                if (VehicleLine.GetValue<int>("device_id_previous").Value != 0)
                {
                    paramsList.Add(VehicleLine.GetValue<int>("device_id_previous").Value);
                }
                else
                {
                    paramsList.Add(DBNull.Value);
                }

                if (VehicleLine.GetValue<int>("device_id_previous_status").Value != 0)
                {
                    paramsList.Add(VehicleLine.GetValue<int>("device_id_previous_status").Value);
                }
                else
                {
                    paramsList.Add(DBNull.Value);
                }

                paramsList.Add(VehicleLine.GetValue<bool>("device_id_d4_changed").Value);

                if (VehicleLine.GetValue<int>("device_id_d4").Value != 0)
                {
                    paramsList.Add(VehicleLine.GetValue<int>("device_id_d4").Value);
                }
                else
                {
                    paramsList.Add(DBNull.Value);
                }

                if (VehicleLine.GetValue<int>("device_id_d4_previous").Value != 0)
                {
                    paramsList.Add(VehicleLine.GetValue<int>("device_id_d4_previous").Value);
                }
                else
                {
                    paramsList.Add(DBNull.Value);
                }

                if (VehicleLine.GetValue<int>("device_id_d4_previous_status").Value != 0)
                {
                    paramsList.Add(VehicleLine.GetValue<int>("device_id_d4_previous_status").Value);
                }
                else
                {
                    paramsList.Add(DBNull.Value);
                }
            }

            if (loadParams.vehicleID != null)
            {
                // On an update the row's last_update value, cast to byte[], is appended as the
                // final parameter.
                paramsList.Add((byte[])VehicleLine["last_update"]);
            }

            if (loadParams.vehicleID == null)
            {
                int vehicleID = 0;

                // On insert, Parameter is replaced with a LoadParams built from the id
                // InsertVehicle returns and the saved name; later reads of loadParams, including
                // the attachment step below, use it.
                if (DbVehicleEdit.InsertVehicle(paramsList, ref vehicleID))
                {
                    Parameter = new LoadParams(vehicleID, VehicleLine.GetText("vehicle_name"));
                }
                else
                {

                    return false;
                }
            }
            else
            {
                // status starts at 1 and UpdateVehicle can set it: -1 maps to Modified, -2 to
                // Deleted, and any other value leaves UpdateOk.
                int status = 1;
                if (DbVehicleEdit.UpdateVehicle(paramsList, ref status))
                {
                    if (status == -1)
                    {
                        updateStatus = UpdateStatus.Modified;
                    }
                    else if (status == -2)
                    {
                        updateStatus = UpdateStatus.Deleted;
                    }
                }
                else
                {
                    return false;
                }
            }

            // Image changes are applied only after a save that left updateStatus at UpdateOk, so a
            // Modified or Deleted outcome leaves the attachments untouched.
            if (updateStatus == UpdateStatus.UpdateOk)
            {
                // A pending upload takes priority over a pending delete.
                if (VehicleLine.GetText("image_upload_path") != string.Empty)
                {
                    string path = VehicleLine.GetText("image_upload_path");

                    if (File.Exists(path))
                    {
                        bool imageOk = true;

                        try
                        {
                            // Loads the file only to test that it decodes as an image; any
                            // exception marks it unusable, and the upload is then skipped with no
                            // error returned.
                            Image.FromFile(path);

                            imageOk = true;
                        }
                        catch
                        {
                            imageOk = false;
                        }

                        if (imageOk)
                        {
                            // The existing image attachment is removed before the new file is
                            // inserted with InsertAttachment.
                            AttachmentModel attachment = new AttachmentModel(loadParams.vehicleID.Value, EntityAttachmentType.Vehicles);

                            if (VehicleLine.GetValue<int>("image_id") != 0 || VehicleLine.GetValue<int>("image_id") == null)
                            {
                                attachment.DeleteAttachment(VehicleLine.GetValue<int>("image_id").Value);
                            }

                            attachment.InsertAttachment(true, path);
                        }
                    }
                }
                else if (VehicleLine.GetValue<bool>("image_delete").Value)
                {
                    // Delete path: removes the current image attachment of this vehicle.
                    if (VehicleLine.GetValue<int>("image_id") != 0 || VehicleLine.GetValue<int>("image_id") == null)
                    {
                        AttachmentModel attachment = new AttachmentModel(loadParams.vehicleID.Value, EntityAttachmentType.Vehicles);
                        attachment.DeleteAttachment(VehicleLine.GetValue<int>("image_id").Value);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns false for a vehicle that was never saved. After the database delete succeeds,
        /// every attachment of the vehicle is removed; if it fails, attachments are left as they
        /// are.
        /// </summary>
        internal bool DeleteVehicle()
        {
            if (loadParams.vehicleID == null)
            {
                return false;
            }

            if (DbVehicleEdit.DeleteVehicle(new List<object>()
                                                    {
                                                           MainSettings.UserID,
                                                           loadParams.vehicleID.Value
                                                    }))
            {
                AttachmentModel attachment = new AttachmentModel(loadParams.vehicleID.Value, EntityAttachmentType.Vehicles);
                attachment.DeleteAllAtachments();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Turns the loaded vehicle into an unsaved copy in memory: identity, image and device
        /// links are cleared while all other columns and the driver rows stay. Parameter is reset
        /// to a default LoadParams, and SaveVehicle picks insert or update by whether
        /// loadParams.vehicleID is null.
        /// </summary>
        internal void CloneVehicle()
        {
            if (loadParams.vehicleID == null)
            {
                return;
            }

            if (VehicleLine == null)
            {
                return;
            }

            VehicleLine["vehicle_id"] = DBNull.Value;
            VehicleLine["image_id"] = DBNull.Value;
            VehicleLine["device_id"] = DBNull.Value;
            VehicleLine["device_id_changed"] = false;
            VehicleLine["device_id_previous"] = DBNull.Value;
            VehicleLine["device_id_previous_status"] = DBNull.Value;
            VehicleLine["device_id_d4"] = DBNull.Value;
            VehicleLine["device_id_d4_changed"] = false;
            VehicleLine["device_id_d4_previous"] = DBNull.Value;
            VehicleLine["device_id_d4_previous_status"] = DBNull.Value;

            // Driver rows lose their vehicle link too, but keep driver ids and times, so the copy
            // is saved with the same assignments.
            foreach (DataRow dataRow in VehicleDriversSource.Rows)
            {
                dataRow["vehicle_id"] = DBNull.Value;
            }

            // Clears the displayed image by raising OnLoadImage with null.
            LoadVehicleImage(0, true);

            Parameter = new LoadParams();
        }

        /// <summary>
        /// Both outputs default to true and stay true when there is no vehicle row. The vehicle id,
        /// or DBNull for a new vehicle, is sent with the name, and an empty VIN is sent as DBNull.
        /// </summary>
        internal void IsVehicleUnique(out bool isVehicleNameUnique, out bool isVehicleVinUnique)
        {
            isVehicleNameUnique = true;
            isVehicleVinUnique = true;

            if (VehicleLine == null)
            {
                return;
            }

            List<object> paramsList = new List<object>();

            if (loadParams.vehicleID != null)
            {
                paramsList.Add(loadParams.vehicleID.Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            paramsList.Add(VehicleLine.GetText("vehicle_name"));

            if (VehicleLine.GetText("vehicle_vin") != string.Empty)
            {
                paramsList.Add(VehicleLine.GetText("vehicle_vin"));
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            DbVehicleEdit.IsVehicleUnique(paramsList, out isVehicleNameUnique, out isVehicleVinUnique);
        }

        /// <summary>
        /// Without a vehicle row the result is NoAccess. A non-null locationID argument is used in
        /// place of the row's location_id, and the permission is read from MainSettings for the
        /// FleetManager module at that location.
        /// </summary>
        internal UserPermisionType PermsVehicleEdit(int? locationID)
        {
            if (VehicleLine == null)
            {
                return UserPermisionType.NoAccess;
            }

            int _locationID;

            if (locationID != null)
            {
                _locationID = locationID.Value;
            }
            else
            {
                _locationID = VehicleLine.GetValue<int>("location_id").Value;
            }
            
            return MainSettings.GetUserPermission(SoftwareModules.FleetManager, _locationID);
        }

        #endregion

        #region Vehicle Image

        /// <summary>
        /// Raises OnLoadImage with null before fetching, then opens the attachment and forwards its
        /// loaded image through the same event. A new AttachmentModel is created per call, and
        /// runAsync is passed straight to OpenAttachmentImage.
        /// </summary>
        private void LoadVehicleImage(int imageID, bool runAsync)
        {
            if (imageID != 0)
            {
                if (OnLoadImage != null)
                {
                    OnLoadImage(null);
                }

                AttachmentModel attachment = new AttachmentModel();
                // The handler checks OnLoadImage again when the image arrives, since its
                // subscribers may differ from those present when the request started.
                attachment.OnLoadAttachedImage += new AttachmentModel.OnLoadAttachedImageHandler((Image img) =>
               {
                    if (OnLoadImage != null)
                    {
                        OnLoadImage(img);
                    }
               });

                attachment.OpenAttachmentImage(imageID, runAsync);
            }
            else
            {
                if (OnLoadImage != null)
                {
                    OnLoadImage(null);
                }
            }
        }

        #endregion
    }
}
