/*
 * Applies one set of chosen field values to a batch of vehicles at once. Vehicle rows are imported
 * from the model's Parameter into the "Vehicles" table. A single-row "Vehicle_Edit" table holds
 * the new values, and a single-row "Vehicles_Mass_Edit" table holds one boolean flag per field
 * saying whether that value should be applied. Editing a value in the edit row sets its flag
 * through a ColumnChanged handler. On save, ValidateSave requires at least one true flag.
 * SaveVehicles then sends the user id, the value/flag pairs and an XML list of the vehicles'
 * g-force settings to DbMassEdit.UpdateVehicles, and on success copies the new location and
 * department into the loaded rows.
 */
namespace telbeZo.Models.Fleet.Vehicles.MassEdit
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using Common;    
    using quaviVia.Settings;


    /// <summary>
    /// Keeps three tables of the FleetVehicles data set in step: the vehicle rows being edited, one
    /// row of new values and one row of "apply this field" flags, plus a shared g-force threshold
    /// helper.
    /// </summary>
    public class VehiclesMassEditModel : BaseModel
    {
        /// <summary>
        /// Raised with every row of VehiclesSource, once after the rows are imported and again
        /// after a save has copied a new location or department into them.
        /// </summary>
        internal delegate void OnRefreshTreeListHandler(EnumerableRowCollection<DataRow> TreeView);
        internal event OnRefreshTreeListHandler OnRefreshTreeList;

        /// <summary>
        /// Resolves a display name for an id. SaveVehicles calls these only when a handler is
        /// attached, the matching flag is on and the id is non-zero, so without a subscriber the
        /// name stays empty.
        /// </summary>
        internal delegate string OnRequestName(int id);
        internal event OnRequestName OnRequestLocationName;
        internal event OnRequestName OnRequestDepartmentName;

        internal DataTable VehiclesSource { get { return DataSource.Tables["Vehicles"]; } }
        internal DataTable VehicleEditSource { get { return DataSource.Tables["Vehicle_Edit"]; } }
        /// <summary>
        /// The one row added in the constructor; every read and write of new values goes through
        /// this row, so the table must never be emptied.
        /// </summary>
        private DataRow VehicleEditLine { get { return VehicleEditSource.Rows[0]; } }

        internal DataTable MassEditSource { get { return DataSource.Tables["Vehicles_Mass_Edit"]; } }
        /// <summary>
        /// The one flags row added in the constructor; each boolean column tells the database call
        /// whether to apply the matching value from VehicleEditLine.
        /// </summary>
        private DataRow MassEditLine { get { return MassEditSource.Rows[0]; } }

        /// <summary>
        /// Shared between the percent handler and CreateXmlVehicles, which re-initialises it for
        /// every vehicle row; after a save it holds the state computed for the last row written.
        /// </summary>
        internal CommonGforceThreshold gforceThreshold { get; private set; }

        public VehiclesMassEditModel()
        {
            // The rows must exist before any default is assigned, because VehicleEditLine and
            // MassEditLine index Rows[0].
            DataSource = new DataSets.FleetVehicles();
            VehicleEditSource.Rows.Add(VehicleEditSource.NewRow());
            MassEditSource.Rows.Add(MassEditSource.NewRow());

            // These defaults are set before the ColumnChanged handler is attached; otherwise each
            // non-null value, even false, would switch on its flag, e.g. unused = false would set
            // vehicle_unused_changed to true.
            VehicleEditLine["show_alert_overdue_days"] = false;
            VehicleEditLine["overdue_days"] = 7;
            VehicleEditLine["unused"] = false;
            // Marks the defaults as original values so the edit row starts in the Unchanged state.
            VehicleEditLine.AcceptChanges();

            // Attached last, so only edits made after construction mark fields for the mass
            // update.
            VehicleEditSource.ColumnChanged += new DataColumnChangeEventHandler(VehicleEditSource_ColumnChanged);
            gforceThreshold = new CommonGforceThreshold();
        }

        /// <summary>
        /// Loading only imports the selected vehicle rows and always reports success.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            LoadVehicles();
            return true;
        }

        #region Events
        /// <summary>
        /// Event fired when the gforce weight is changed
        /// </summary>
        internal void WeightChanged(object gforceWindowX, object gforceWindowY, object gforceThresholdMinX, object gforceThresholdMaxX, object gforceThresholdMinY, object gforceThresholdMaxY)
        {
            // Writes the same six g-force values into every loaded row, turning each null argument
            // into DBNull. CreateXmlVehicles later reads these columns to build the per-vehicle
            // XML.
            foreach (DataRow dr in VehiclesSource.Rows)
            {
                dr["gforce_window_x"] = gforceWindowX != null ? gforceWindowX : System.DBNull.Value;
                dr["gforce_window_y"] = gforceWindowY != null ? gforceWindowY : System.DBNull.Value;
                dr["gforce_threshold_min_x"] = gforceThresholdMinX != null ? gforceThresholdMinX : System.DBNull.Value;
                dr["gforce_threshold_max_x"] = gforceThresholdMaxX != null ? gforceThresholdMaxX : System.DBNull.Value;
                dr["gforce_threshold_min_y"] = gforceThresholdMinY != null ? gforceThresholdMinY : System.DBNull.Value;
                dr["gforce_threshold_max_y"] = gforceThresholdMaxY != null ? gforceThresholdMaxY : System.DBNull.Value;
                // Accepts each row so the bulk assignment does not leave the vehicle rows marked
                // as modified.
                dr.AcceptChanges();
            }

            // The flag is set even when every argument is null, so ValidateSave passes and
            // BuildDbList sends the threshold flag as true.
            MassEditLine["gforce_threshold_changed"] = true;
        }

        /// <summary>
        /// Event fired when the gforce threshold percent is changed
        /// </summary>
        internal void ThresholdPercentChanged(int percent)
        {
            // Hands the percent to the shared threshold helper and raises the same threshold flag
            // that WeightChanged uses, which has no value partner in the parameter list.
            gforceThreshold.PercentChanged(percent);
            MassEditLine["gforce_threshold_changed"] = true;
        }
        #endregion


        #region Save
        /// <summary>
        /// Valida si se establece al menos una opción para grabar
        /// </summary>
        internal bool ValidateSave(out string error)
        {
            // Scans the flags row column by column and stops at the first true boolean. Because
            // gforce_threshold_changed is one of these columns, a g-force change alone is enough
            // to make the save valid.
            error = string.Empty;
            bool valid = false;
            foreach (DataColumn column in MassEditSource.Columns)
            {
                if (column.DataType == typeof(bool) || column.DataType == typeof(bool))
                {
                    if (MassEditLine.GetValue<bool>(column.ColumnName).Value)
                    {
                        valid = true;
                        break;
                    }
                }
            }

            // Only reached when no boolean flag is true; the caller gets this message in error and
            // false as the result.
            if (!valid)
            {
                error = "Please select at least one option !";
            }

            return valid;
        }

        internal bool SaveVehicles(bool reloadData)
        {
            // The parameter list is built, and the threshold columns of the vehicle rows are
            // recalculated, before the database call, so both happen even if the update fails.
            // When UpdateVehicles returns false, no row in VehiclesSource is touched and the tree
            // is not refreshed.
            List<object> parameters = BuildDbList();
            bool isSave = DbMassEdit.UpdateVehicles(parameters);
            if (isSave)
            {
                if (reloadData)
                {
                    // Only location and department are copied back into the loaded rows; every
                    // other applied field is left as it was in the grid.
                    bool location = MassEditLine.GetValue<bool>(GetMassColumnName("location_id")).Value;
                    bool department = MassEditLine.GetValue<bool>(GetMassColumnName("department_id")).Value;
                    if (location || department)
                    {
                        // Zero means no location or department was chosen; BuildDbList sends such
                        // ids as DBNull.
                        int locationId = VehicleEditLine.GetValue<int>("location_id").Value;
                        int officeId = VehicleEditLine.GetValue<int>("department_id").Value;
                        string _Location = string.Empty;
                        string _Office = string.Empty;

                        // The name is looked up once and reused for every row, not once per
                        // vehicle.
                        if (location && locationId != 0 && OnRequestLocationName != null)
                        {
                            _Location = OnRequestLocationName(locationId);
                        }

                        if (department && officeId != 0 && OnRequestDepartmentName != null)
                        {
                            _Office = OnRequestDepartmentName(officeId);
                        }

                        foreach (DataRow dr in VehiclesSource.Rows)
                        {
                            // A location is written only when its name was resolved. If no
                            // location was chosen (id 0) or no handler supplied a name, the rows
                            // keep their current location even though the database call received
                            // the flag.
                            if (location && locationId != 0 && _Location != string.Empty)
                            {
                                dr["location_id"] = locationId;
                                dr["location_name"] = _Location;
                                dr.AcceptChanges();
                            }

                            // Department is handled differently from location. Id 0 clears both
                            // department_id and department_name to DBNull, and a non-zero id with
                            // no resolved name writes the id but sets the name to DBNull.
                            if (department)
                            {
                                if (officeId != 0)
                                {
                                    dr["department_id"] = officeId;
                                }
                                else
                                {
                                    dr["department_id"] = DBNull.Value;
                                }

                                if (_Office != string.Empty)
                                {
                                    dr["department_name"] = _Office;
                                }
                                else
                                {
                                    dr["department_name"] = DBNull.Value;
                                }
                                // Accepting here keeps the grid rows in the Unchanged state after
                                // they mirror what was saved.
                                dr.AcceptChanges();
                            }
                        }

                        // The refresh is raised only inside the location-or-department branch, so
                        // saves that change other fields do not notify the tree.
                        if (OnRefreshTreeList != null)
                        {
                            OnRefreshTreeList(VehiclesSource.AsEnumerable());
                        }
                    }
                }
            }
            return isSave;
        }
        #endregion

        #region Vehicle Edit Process Changes
        private void VehicleEditSource_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Maps the edited column to its flag column. Columns with no mapping return an empty
            // string and are ignored. engine_capacity and engine_measure_type_id both map to
            // engine_capacity_changed.
            string column = GetMassColumnName(e.Column.ColumnName);

            if (column != string.Empty)
            {
                // The flag follows presence, not content. Setting power_up to false or
                // vehicle_year to 0 switches the flag on, while clearing a field to DBNull
                // switches it off.
                bool value = (e.ProposedValue != null && e.ProposedValue != DBNull.Value) ? true : false;
                ApplyColumnChanges(column, value);
            }
        }

        private void ApplyColumnChanges(string massEditColumn, bool value)
        {
            // The flags row is written only when the value differs, and accepted straight away, so
            // the row stays Unchanged and repeated edits of the same field do not rewrite it.
            if (MassEditLine.GetValue<bool>(massEditColumn).Value != value)
            {
                MassEditLine[massEditColumn] = value;
                MassEditLine.AcceptChanges();
            }
        }
        #endregion

        #region Load & Process data
        private void LoadVehicles()
        {
            // Imports only while the table is empty and Parameter is a List<DataRow>, so a second
            // load does not duplicate rows. ImportRow copies each row into this table instead of
            // moving it.
            if (VehiclesSource.Rows.Count == 0 && Parameter is List<DataRow>)
            {
                List<DataRow> vehicles = Parameter as List<DataRow>;
                foreach (DataRow dr in vehicles)
                {
                    VehiclesSource.ImportRow(dr);
                }

                // Lets the view bind the freshly imported rows; nothing is raised when the import
                // branch is skipped.
                if (OnRefreshTreeList != null)
                {
                    OnRefreshTreeList(VehiclesSource.AsEnumerable());
                }
            }
        }
        #endregion

        #region Process DB
        private List<object> BuildDbList()
        {
            // The list is positional, so the order of Add calls is the contract with
            // UpdateVehicles. It holds the user id, then for each field the value followed by its
            // flag, and ends with the vehicle XML, 84 entries in all. The g-force flags and the
            // engine capacity fields do not follow the simple pair pattern; see the notes below.
            List<object> parameters = new List<object>();
            parameters.Add(MainSettings.UserID);

            // For id fields, zero means unset and is sent as DBNull. For example, location_id 0
            // followed by location_changed true sends DBNull, true.
            if (VehicleEditLine.GetValue<int>("location_id").Value != 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("location_id").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("location_id")).Value);

            if (VehicleEditLine.GetValue<int>("department_id").Value != 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("department_id").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("department_id")).Value);

            if (VehicleEditLine.GetValue<int>("weight_id").Value != 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("weight_id").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("weight_id")).Value);

            // A g-force value of exactly 0 is treated like an empty value and sent as DBNull.
            if (VehicleEditLine.GetValue<decimal>("gforce_value").Value != 0)
            {
                parameters.Add(VehicleEditLine.GetValue<decimal>("gforce_value").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("gforce_value")).Value);
            // This extra flag has no value beside it in the list; the threshold values travel per
            // vehicle in the XML at the end.
            parameters.Add(MassEditLine.GetValue<bool>("gforce_threshold_changed").Value);

            // power_up and driving_side have no unset mapping, so false or 0 is sent as a real
            // value.
            parameters.Add(VehicleEditLine.GetValue<bool>("power_up").Value);
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("power_up")).Value);

            parameters.Add(VehicleEditLine.GetValue<int>("driving_side").Value);
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("driving_side")).Value);

            if (VehicleEditLine.GetValue<int>("cilinders").Value != 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("cilinders").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("cilinders")).Value);

            // Capacity and measure type are sent as two values followed by one shared flag,
            // matching GetMassColumnName, which maps both columns to engine_capacity_changed.
            if (VehicleEditLine.GetValue<decimal>("engine_capacity").Value != 0)
            {
                parameters.Add(VehicleEditLine.GetValue<decimal>("engine_capacity").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }

            if (VehicleEditLine.GetValue<int>("engine_measure_type_id").Value != 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("engine_measure_type_id").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("engine_capacity")).Value);

            // Text fields are passed exactly as GetText returns them, with no conversion of empty
            // text to DBNull.
            parameters.Add(VehicleEditLine.GetText("vehicle_make"));
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("vehicle_make")).Value);

            parameters.Add(VehicleEditLine.GetText("vehicle_model"));
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("vehicle_model")).Value);

            if (VehicleEditLine.GetValue<int>("vehicle_year").Value != 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("vehicle_year").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("vehicle_year")).Value);

            parameters.Add(VehicleEditLine.GetText("vehicle_color"));
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("vehicle_color")).Value);

            parameters.Add(VehicleEditLine.GetText("plate_tag"));
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("plate_tag")).Value);

            // For date fields, DateTime.MinValue means unset and is sent as DBNull.
            if (VehicleEditLine.GetValue<DateTime>("plate_tag_renewal").Value != DateTime.MinValue)
            {
                parameters.Add(VehicleEditLine.GetValue<DateTime>("plate_tag_renewal").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("plate_tag_renewal")).Value);

            if (VehicleEditLine.GetValue<int>("vehicle_type_id").Value != 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("vehicle_type_id").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("vehicle_type_id")).Value);

            if (VehicleEditLine.GetValue<int>("odometer_type_id").Value != 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("odometer_type_id").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("odometer_type_id")).Value);

            if (VehicleEditLine.GetValue<int>("fuel_type_id").Value != 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("fuel_type_id").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("fuel_type_id")).Value);

            if (VehicleEditLine.GetValue<int>("insurer_first_id").Value != 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("insurer_first_id").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("insurer_first_id")).Value);

            if (VehicleEditLine.GetValue<int>("insurer_second_id").Value != 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("insurer_second_id").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("insurer_second_id")).Value);

            if (VehicleEditLine.GetValue<int>("insurer_first_agent_id").Value != 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("insurer_first_agent_id").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("insurer_first_agent_id")).Value);

            if (VehicleEditLine.GetValue<int>("insurer_second_agent_id").Value != 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("insurer_second_agent_id").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("insurer_second_agent_id")).Value);


            parameters.Add(VehicleEditLine.GetText("license_reference"));
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("license_reference")).Value);

            if (VehicleEditLine.GetValue<DateTime>("license_start_date").Value != DateTime.MinValue)
            {
                parameters.Add(VehicleEditLine.GetValue<DateTime>("license_start_date").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("license_start_date")).Value);

            if (VehicleEditLine.GetValue<DateTime>("license_end_date").Value != DateTime.MinValue)
            {
                parameters.Add(VehicleEditLine.GetValue<DateTime>("license_end_date").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("license_end_date")).Value);

            // Remainder-day counts use > 0 rather than != 0, so both 0 and negatives are sent as
            // DBNull; for example, -3 becomes DBNull.
            if (VehicleEditLine.GetValue<int>("license_remainder_days").Value > 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("license_remainder_days").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("license_remainder_days")).Value);

            parameters.Add(VehicleEditLine.GetText("inspection_reference"));
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("inspection_reference")).Value);

            if (VehicleEditLine.GetValue<DateTime>("inspection_start_date").Value != DateTime.MinValue)
            {
                parameters.Add(VehicleEditLine.GetValue<DateTime>("inspection_start_date").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("inspection_start_date")).Value);

            if (VehicleEditLine.GetValue<DateTime>("inspection_end_date").Value != DateTime.MinValue)
            {
                parameters.Add(VehicleEditLine.GetValue<DateTime>("inspection_end_date").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("inspection_end_date")).Value);

            if (VehicleEditLine.GetValue<int>("inspection_remainder_days").Value > 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("inspection_remainder_days").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("inspection_remainder_days")).Value);

            parameters.Add(VehicleEditLine.GetText("first_insurance_reference"));
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("first_insurance_reference")).Value);

            if (VehicleEditLine.GetValue<DateTime>("first_insurance_start_date").Value != DateTime.MinValue)
            {
                parameters.Add(VehicleEditLine.GetValue<DateTime>("first_insurance_start_date").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("first_insurance_start_date")).Value);

            if (VehicleEditLine.GetValue<DateTime>("first_insurance_end_date").Value != DateTime.MinValue)
            {
                parameters.Add(VehicleEditLine.GetValue<DateTime>("first_insurance_end_date").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("first_insurance_end_date")).Value);

            if (VehicleEditLine.GetValue<int>("first_insurance_remainder_days").Value > 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("first_insurance_remainder_days").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("first_insurance_remainder_days")).Value);

            parameters.Add(VehicleEditLine.GetText("second_insurance_reference"));
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("second_insurance_reference")).Value);

            if (VehicleEditLine.GetValue<DateTime>("second_insurance_start_date").Value != DateTime.MinValue)
            {
                parameters.Add(VehicleEditLine.GetValue<DateTime>("second_insurance_start_date").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("second_insurance_start_date")).Value);

            if (VehicleEditLine.GetValue<DateTime>("second_insurance_end_date").Value != DateTime.MinValue)
            {
                parameters.Add(VehicleEditLine.GetValue<DateTime>("second_insurance_end_date").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("second_insurance_end_date")).Value);

            if (VehicleEditLine.GetValue<int>("second_insurance_remainder_days").Value > 0)
            {
                parameters.Add(VehicleEditLine.GetValue<int>("second_insurance_remainder_days").Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("second_insurance_remainder_days")).Value);

            // overdue_days is always sent as a number. It is read with a fallback of 7, which
            // matches the constructor's default.
            parameters.Add(VehicleEditLine.GetValue<int>("overdue_days", 7).Value);
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("overdue_days")).Value);
            parameters.Add(VehicleEditLine.GetValue<bool>("show_alert_overdue_days").Value);
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("show_alert_overdue_days")).Value);

            parameters.Add(VehicleEditLine.GetValue<bool>("unused").Value);
            parameters.Add(MassEditLine.GetValue<bool>(GetMassColumnName("unused")).Value);

            // The XML must be the final entry, after all value/flag pairs.
            string xmlVehicles = CreateXmlVehicles();
            parameters.Add(xmlVehicles);

            return parameters;
        }

        private string CreateXmlVehicles()
        {
            // Builds one <vehicles> element per loaded row inside a ROOT element. Before writing
            // each row, it recomputes and stores gforce_threshold_x and gforce_threshold_y, and
            // those writes are not accepted, so the rows end up modified. Missing numbers are
            // written as "-1".
            string xml = string.Empty;
            StringWriter strWriter = new StringWriter();
            XmlTextWriter xwriter = new XmlTextWriter(strWriter);

            try
            {
                xwriter.WriteStartElement("ROOT");
                foreach (DataRow item in VehiclesSource.Rows)
                {
                    // The helper is re-initialised from this row's min/max X and Y columns, with
                    // DBNull for the last two arguments; ThresholdX and ThresholdY are then read
                    // back from it.
                    gforceThreshold.Init(item["gforce_threshold_min_x"], item["gforce_threshold_max_x"], item["gforce_threshold_min_y"], item["gforce_threshold_max_y"], DBNull.Value, DBNull.Value);

                    if (gforceThreshold.ThresholdX.HasValue)
                    {
                        item["gforce_threshold_x"] = gforceThreshold.ThresholdX.Value;
                    }
                    else
                    {
                        item["gforce_threshold_x"] = DBNull.Value;
                    }

                    if (gforceThreshold.ThresholdY.HasValue)
                    {
                        item["gforce_threshold_y"] = gforceThreshold.ThresholdY.Value;
                    }
                    else
                    {
                        item["gforce_threshold_y"] = DBNull.Value;
                    }

                    // vehicle_id is written as an attribute of every element; the remaining
                    // attributes carry only g-force data.
                    xwriter.WriteStartElement("vehicles");

                    xwriter.WriteStartAttribute("vehicle_id");
                    xwriter.WriteString(item.GetValue<int>("vehicle_id").Value.ToString());
                    xwriter.WriteEndAttribute();

                    xwriter.WriteStartAttribute("GforceWindowX");
                    // A null or DBNull window is written as "-1", so the receiving side gets a
                    // number in every attribute.
                    if (!item.IsNullOrDbNull("gforce_window_x"))
                    {
                        xwriter.WriteString(item.GetValue<int>("gforce_window_x").Value.ToString());
                    }
                    else
                    {
                        xwriter.WriteString("-1");
                    }
                    xwriter.WriteEndAttribute();

                    xwriter.WriteStartAttribute("GforceWindowY");
                    if (!item.IsNullOrDbNull("gforce_window_y"))
                    {
                        xwriter.WriteString(item.GetValue<int>("gforce_window_y").Value.ToString());
                    }
                    else
                    {
                        xwriter.WriteString("-1");
                    }
                    xwriter.WriteEndAttribute();

                    xwriter.WriteStartAttribute("GforceThresholdX");
                    if (!item.IsNullOrDbNull("gforce_threshold_x"))
                    {
                        // "N3" with the invariant culture gives three decimals and comma group
                        // separators, e.g. 1.5 becomes "1.500" and 1234.5 becomes "1,234.500",
                        // independent of the user's culture.
                        xwriter.WriteString(item.GetValue<decimal>("gforce_threshold_x").Value.ToString("N3", System.Globalization.CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        xwriter.WriteString("-1");
                    }
                    xwriter.WriteEndAttribute();

                    xwriter.WriteStartAttribute("GforceThresholdY");
                    if (!item.IsNullOrDbNull("gforce_threshold_y"))
                    {
                        xwriter.WriteString(item.GetValue<decimal>("gforce_threshold_y").Value.ToString("N3", System.Globalization.CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        xwriter.WriteString("-1");
                    }
                    xwriter.WriteEndAttribute();

                    xwriter.WriteEndElement();
                }
                xwriter.WriteEndElement();

                // The StringWriter is read only after the outer ROOT element is closed, so the
                // text holds a complete fragment.
                xml = strWriter.ToString();
            }
            catch
            {
                // Any exception during writing replaces the whole result with an empty ROOT
                // element, so the update still runs but lists no vehicles. Rows already processed
                // keep their recalculated thresholds.
                xml = "<ROOT></ROOT>";
            }

            // The writers are closed after the try/catch and after the text has been taken from
            // the StringWriter.
            xwriter.Close();
            strWriter.Close();

            return xml;
        }

        /// <summary>
        /// Translates a Vehicle_Edit column name into the Vehicles_Mass_Edit flag that governs it,
        /// and returns an empty string for any other name. Several flags drop the "_id" suffix
        /// (fuel_type_changed, insurer_first_changed), and unused maps to vehicle_unused_changed,
        /// so the flag names cannot be derived by appending "_changed". Both the ColumnChanged
        /// handler and BuildDbList depend on this table, so a new field needs an entry here.
        /// </summary>
        private static string GetMassColumnName(string columnName)
        {
            string column = string.Empty;
            switch (columnName)
            {
                case "location_id":
                    column = "location_changed";
                    break;
                case "department_id":
                    column = "department_changed";
                    break;
                case "weight_id":
                    column = "weight_changed";
                    break;
                case "gforce_value":
                    column = "gforce_value_changed";
                    break;
                case "power_up":
                    column = "power_up_changed";
                    break;
                case "driving_side":
                    column = "driving_side_changed";
                    break;
                case "vehicle_year":
                    column = "vehicle_year_changed";
                    break;
                case "fuel_type_id":
                    column = "fuel_type_changed";
                    break;
                case "cilinders":
                    column = "cilinders_changed";
                    break;
                case "engine_capacity":
                    column = "engine_capacity_changed";
                    break;
                // Shares the capacity flag, so editing only the measure type still applies the
                // capacity pair.
                case "engine_measure_type_id":
                    column = "engine_capacity_changed";
                    break;
                case "vehicle_make":
                    column = "vehicle_make_changed";
                    break;
                case "vehicle_model":
                    column = "vehicle_model_changed";
                    break;
                case "vehicle_color":
                    column = "vehicle_color_changed";
                    break;
                case "plate_tag":
                    column = "plate_tag_changed";
                    break;
                case "plate_tag_renewal":
                    column = "plate_tag_renewal_changed";
                    break;
                case "vehicle_type_id":
                    column = "vehicle_type_changed";
                    break;
                case "odometer_type_id":
                    column = "odometer_type_changed";
                    break;
                case "license_reference":
                    column = "license_reference_changed";
                    break;
                case "license_start_date":
                    column = "license_start_date_changed";
                    break;
                case "license_end_date":
                    column = "license_end_date_changed";
                    break;
                case "license_remainder_days":
                    column = "license_remainder_days_changed";
                    break;
                case "show_alert_overdue_days":
                    column = "show_alert_overdue_days_changed";
                    break;
                case "overdue_days":
                    column = "overdue_days_changed";
                    break;
                case "inspection_reference":
                    column = "inspection_reference_changed";
                    break;
                case "inspection_start_date":
                    column = "inspection_start_date_changed";
                    break;
                case "inspection_end_date":
                    column = "inspection_end_date_changed";
                    break;
                case "inspection_remainder_days":
                    column = "inspection_remainder_days_changed";
                    break;
                case "insurer_first_id":
                    column = "insurer_first_changed";
                    break;
                case "insurer_first_agent_id":
                    column = "insurer_first_agent_changed";
                    break;
                case "first_insurance_reference":
                    column = "first_insurance_reference_changed";
                    break;
                case "first_insurance_start_date":
                    column = "first_insurance_start_date_changed";
                    break;
                case "first_insurance_end_date":
                    column = "first_insurance_end_date_changed";
                    break;
                case "first_insurance_remainder_days":
                    column = "first_insurance_remainder_days_changed";
                    break;
                case "insurer_second_id":
                    column = "insurer_second_changed";
                    break;
                case "insurer_second_agent_id":
                    column = "insurer_second_agent_changed";
                    break;
                case "second_insurance_reference":
                    column = "second_insurance_reference_changed";
                    break;
                case "second_insurance_start_date":
                    column = "second_insurance_start_date_changed";
                    break;
                case "second_insurance_end_date":
                    column = "second_insurance_end_date_changed";
                    break;
                case "second_insurance_remainder_days":
                    column = "second_insurance_remainder_days_changed";
                    break;
                case "unused":
                    column = "vehicle_unused_changed";
                    break;
            }

            return column;
        }
        #endregion
    }
}
