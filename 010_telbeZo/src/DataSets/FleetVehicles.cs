namespace telbeZo.DataSets {
    /// <summary>
    /// Rest of the FleetVehicles data set: its tables (Vehicle_Edit typed, the others filled by
    /// name) and the Vehicle_Edit row.
    /// </summary>
    public partial class FleetVehicles {
        public FleetVehicles() {
            this.DataSetName = "FleetVehicles";
            // the details screen: the vehicle as shown, copied from its procedures' rows, and its device's events
            TableColumns.Add(this.Tables.Add("Vehicle_Info"), "image_id", "location_id", "vehicle_name", "vehicle_type", "odometer_type", "fuel_type",
                "weight_description", "gforce_value", "gforce_threshold_percent", "gforce_threshold_sensitivity:string", "power_up", "driving_side",
                "cilinders", "engine_capacity", "engine_measure_type", "location_name", "department_name", "serial_number", "serial_number_d4",
                "vehicle_assignation_type", "vehicle_make", "vehicle_model", "vehicle_year", "vehicle_color", "vehicle_vin", "plate_tag",
                "plate_tag_renewal", "insurer_first_name", "insurer_second_name", "first_agent_name", "second_agent_name", "license_reference",
                "license_comments", "license_start_date", "license_end_date", "license_remainder_days", "inspection_reference", "inspection_comments",
                "inspection_start_date", "inspection_end_date", "inspection_remainder_days", "first_insurance_reference", "first_insurance_comments",
                "first_insurance_start_date", "first_insurance_end_date", "first_insurance_remainder_days", "second_insurance_reference",
                "second_insurance_comments", "second_insurance_start_date", "second_insurance_end_date", "second_insurance_remainder_days", "drivers",
                "comments", "unused", "unused_reasons", "last_connection", "last_connection_location", "total_days", "total_days_str:string",
                "history_log", "history_date", "events_locked", "events_locked_by", "overdue_days", "show_alert_overdue_days",
                "show_alert_overdue_days_str:string", "x1_device_id", "x1_device_type_id", "x1_location", "x1_ip", "x1_firmware", "x1_type:string",
                "x1_gsm:string", "x1_gsm_enabled", "x1_gforce", "x1_gforce_sleep", "x1_frontal_axis_enabled", "x1_lateral_axis_enabled",
                "x1_vertical_axis_enabled", "x1_gforce_updated", "x1_gforce_threshold_percent", "x1_gforce_threshold_sensitivity",
                "x1_gforce_threshold_updated", "x1_resolution", "x1_resolution_updated", "x1_sleep", "x1_sleep_updated", "x1_sound_enabled",
                "x1_sound_updated", "x1_inside_camera_enabled", "x1_inside_camera_uploaded", "x1_wire_settings_door:string",
                "x1_wire_settings_panic:string", "x1_alarm_use_event_trigger", "x1_wire_settings_alarm:string", "x1_door_allow_transfer",
                "x1_panic_allow_transfer", "x1_alarm_allow_transfer", "x1_door_delete_events_days", "x1_panic_delete_events_days",
                "x1_alarm_delete_events_days", "x1_cont_recording:string", "x1_cont_recording_updated");
            TableColumns.Add(this.Tables.Add("Device_Info_Report"), "event_name:string", "length:string", "led:string", "length_led_uploaded:string");
            this.Tables.Add(new Vehicle_EditDataTable());
            foreach (string name in new[] { "Vehicles", "Vehicle_Details", "Vehicles_Drivers", "Vehicles_Mass_Edit" }) {
                this.Tables.Add(name);
            }
            // The columns the mass edit reads from the vehicles it is given (the dashboard's rows
            // are imported into this table by column name); the dashboard's procedure adds the rest.
            TableColumns.Add(this.Tables["Vehicles"], "vehicle_id:int", "vehicle_name:string", "location_id:int", "location_name:string", "department_id:int", "department_name:string",
                "gforce_window_x:int", "gforce_window_y:int", "gforce_threshold_min_x:decimal", "gforce_threshold_max_x:decimal",
                "gforce_threshold_min_y:decimal", "gforce_threshold_max_y:decimal", "gforce_threshold_x:decimal", "gforce_threshold_y:decimal");
            // The mass edit's one line of "changed" flags, one per field it can set.
            TableColumns.Add(this.Tables["Vehicles_Mass_Edit"],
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

        public partial class Vehicle_EditDataTable {
            public Vehicle_EditDataTable() {
                this.TableName = "Vehicle_Edit";
                // The columns the vehicle editor and the mass edit read and write.
                TableColumns.Add(this,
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
