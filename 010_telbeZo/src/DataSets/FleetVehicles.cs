namespace telbeZo.DataSets {
    /// <summary>
    /// Rest of the FleetVehicles data set: its tables (Vehicle_Edit typed, the others filled by
    /// name) and the Vehicle_Edit row.
    /// </summary>
    public partial class FleetVehicles {
        public FleetVehicles() {
            this.DataSetName = "FleetVehicles";
            this.Tables.Add(new Vehicle_EditDataTable());
            foreach (string name in new[] { "Vehicles", "Vehicle_Details", "Vehicle_Info", "Vehicles_Drivers", "Vehicles_Mass_Edit", "Device_Info_Report" }) {
                this.Tables.Add(name);
            }
            // The columns the mass edit reads from the vehicles it is given (the dashboard's rows
            // are imported into this table by column name); the dashboard's procedure adds the rest.
            AddColumns(this.Tables["Vehicles"], "vehicle_id:int", "vehicle_name:string", "location_id:int", "location_name:string", "department_id:int", "department_name:string",
                "gforce_window_x:int", "gforce_window_y:int", "gforce_threshold_min_x:decimal", "gforce_threshold_max_x:decimal",
                "gforce_threshold_min_y:decimal", "gforce_threshold_max_y:decimal", "gforce_threshold_x:decimal", "gforce_threshold_y:decimal");
            // The mass edit's one line of "changed" flags, one per field it can set.
            AddColumns(this.Tables["Vehicles_Mass_Edit"],
                "cilinders_changed:bool", "department_changed:bool", "driving_side_changed:bool", "engine_capacity_changed:bool",
                "first_insurance_end_date_changed:bool", "first_insurance_reference_changed:bool", "first_insurance_remainder_days_changed:bool",
                "first_insurance_start_date_changed:bool", "fuel_type_changed:bool", "gforce_threshold_changed:bool", "gforce_value_changed:bool",
                "inspection_end_date_changed:bool", "inspection_reference_changed:bool", "inspection_remainder_days_changed:bool",
                "inspection_start_date_changed:bool", "insurer_first_agent_changed:bool", "insurer_first_changed:bool",
                "insurer_second_agent_changed:bool", "insurer_second_changed:bool", "license_end_date_changed:bool",
                "license_reference_changed:bool", "license_remainder_days_changed:bool", "license_start_date_changed:bool", "location_changed:bool",
                "odometer_type_changed:bool", "overdue_days_changed:bool", "plate_tag_changed:bool", "plate_tag_renewal_changed:bool",
                "power_up_changed:bool", "second_insurance_end_date_changed:bool", "second_insurance_reference_changed:bool",
                "second_insurance_remainder_days_changed:bool", "second_insurance_start_date_changed:bool", "show_alert_overdue_days_changed:bool",
                "vehicle_color_changed:bool", "vehicle_make_changed:bool", "vehicle_model_changed:bool", "vehicle_type_changed:bool",
                "vehicle_unused_changed:bool", "vehicle_year_changed:bool", "weight_changed:bool");
            foreach (global::System.Data.DataColumn column in this.Tables["Vehicles_Mass_Edit"].Columns) {
                column.DefaultValue = false;
            }
        }

        /// <summary>
        /// Adds columns given as "name:type" (int, bool, decimal, DateTime, string or bytes).
        /// </summary>
        static void AddColumns(global::System.Data.DataTable table, params string[] columns) {
            foreach (string column in columns) {
                string[] parts = column.Split(':');
                global::System.Type type = parts[1] == "int" ? typeof(int) : parts[1] == "bool" ? typeof(bool) : parts[1] == "decimal" ? typeof(decimal)
                    : parts[1] == "DateTime" ? typeof(global::System.DateTime) : parts[1] == "bytes" ? typeof(byte[]) : typeof(string);
                table.Columns.Add(parts[0], type);
            }
        }

        public partial class Vehicle_EditDataTable {
            public Vehicle_EditDataTable() {
                this.TableName = "Vehicle_Edit";
                // The columns the vehicle editor and the mass edit read and write.
                AddColumns(this,
                "vehicle_id:int", "image_id:int", "vehicle_type_id:int", "odometer_type_id:int", "fuel_type_id:int", "weight_id:int",
                "engine_measure_type_id:int", "location_id:int", "department_id:int", "device_id:int", "device_type:int", "device_id_changed:bool",
                "device_id_previous:int", "device_id_previous_status:int", "device_id_d4:int", "device_id_d4_changed:bool",
                "device_id_d4_previous:int", "device_id_d4_previous_status:int", "vehicle_name:string", "gforce_window_x:int", "gforce_window_y:int",
                "gforce_threshold_min_x:decimal", "gforce_threshold_max_x:decimal", "gforce_threshold_min_y:decimal",
                "gforce_threshold_max_y:decimal", "gforce_value:decimal", "gforce_threshold_x:decimal", "gforce_threshold_y:decimal",
                "power_up:bool", "driving_side:int", "cilinders:int", "engine_capacity:decimal", "overdue_days:int", "show_alert_overdue_days:bool",
                "events_locked:bool", "events_locked_code:string", "events_locked_user:int", "vehicle_assignation_type:int", "vehicle_make:string",
                "vehicle_model:string", "vehicle_year:int", "vehicle_color:string", "vehicle_vin:string", "plate_tag:string",
                "plate_tag_renewal:DateTime", "insurer_first_id:int", "insurer_second_id:int", "insurer_first_agent_id:int",
                "insurer_second_agent_id:int", "license_reference:string", "license_comments:string", "license_start_date:DateTime",
                "license_end_date:DateTime", "license_remainder_days:int", "inspection_reference:string", "inspection_comments:string",
                "inspection_start_date:DateTime", "inspection_end_date:DateTime", "inspection_remainder_days:int",
                "first_insurance_reference:string", "first_insurance_comments:string", "first_insurance_start_date:DateTime",
                "first_insurance_end_date:DateTime", "first_insurance_remainder_days:int", "second_insurance_reference:string",
                "second_insurance_comments:string", "second_insurance_start_date:DateTime", "second_insurance_end_date:DateTime",
                "second_insurance_remainder_days:int", "comments:string", "unused:bool", "unused_reasons:string", "image_upload_path:string",
                "image_delete:bool", "last_update:bytes");
                this.InitVars();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Vehicle_EditRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Vehicle_EditRow);
            }
        }

        public partial class Vehicle_EditRow : global::System.Data.DataRow {
            internal Vehicle_EditRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public class Vehicle_EditRowChangeEvent : global::System.EventArgs {
            public Vehicle_EditRowChangeEvent(Vehicle_EditRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            public Vehicle_EditRow Row { get; private set; }
            public global::System.Data.DataRowAction Action { get; private set; }
        }

        public delegate void Vehicle_EditRowChangeEventHandler(object sender, Vehicle_EditRowChangeEvent e);
    }
}
