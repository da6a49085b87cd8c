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
        }

        public partial class Vehicle_EditDataTable {
            public Vehicle_EditDataTable() {
                this.TableName = "Vehicle_Edit";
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
