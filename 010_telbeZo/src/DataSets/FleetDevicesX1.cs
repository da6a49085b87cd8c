namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the FleetDevicesX1 screens by name; their columns come from the procedures that fill them,
    /// and the columns the details model writes itself are declared here.
    /// </summary>
    public class FleetDevicesX1 : global::System.Data.DataSet {
        public FleetDevicesX1() {
            this.DataSetName = "FleetDevicesX1";
            this.Tables.Add("Devices");
            // the details screen: the device as shown (copied from CC_Device_X1_View's row) and its events' settings
            TableColumns.Add(this.Tables.Add("Device_Info"), "serial_number", "device_status", "ip", "description", "firmware_version", "device_type_id",
                "device_type:string", "gsm_enabled_str:string", "gsm_enabled",
                "door_length_event", "shock_length_event", "power_off_length_event", "panic_length_event", "wire_panic_length_event", "alarm_length_event",
                "periodic_length_event", "speed_length_event", "telematics_length_event", "sdw_length_event", "face_rec_length_event",
                "distractions_length_event", "covered_camera_length_event", "seatbelt_length_event",
                "door_led_on", "shock_led_on", "power_off_led_on", "panic_led_on", "wire_panic_led_on", "alarm_led_on", "periodic_led_on", "speed_led_on",
                "telematics_led_on", "sdw_led_on", "face_rec_led_on", "distractions_led_on", "covered_camera_led_on", "seatbelt_led_on",
                "door_length_led_uploaded", "shock_length_led_uploaded", "power_off_length_led_uploaded", "panic_length_led_uploaded",
                "wire_panic_length_led_uploaded", "alarm_length_led_uploaded", "periodic_length_led_uploaded", "speed_length_led_uploaded",
                "telematics_length_led_uploaded", "sdw_length_led_uploaded", "face_rec_length_led_uploaded", "distractions_length_led_uploaded",
                "covered_camera_length_led_uploaded", "seatbelt_length_led_uploaded", "trigger_face_rec_event", "trigger_covered_camera_event",
                "periodic_enabled", "periodic_random", "periodic_minutes", "periodic_uploaded", "gforce_value", "gforce_value_sleep",
                "frontal_axis_enabled", "lateral_axis_enabled", "vertical_axis_enabled", "gforce_value_uploaded", "gforce_threshold_percent",
                "gforce_threshold_sensitivity", "gforce_threshold_uploaded", "trigger_speed_enabled", "trigger_speed", "trigger_super_speed",
                "trigger_speed_seconds", "trigger_speed_uploaded", "door_wire_type_name", "panic_wire_type_name", "alarm_use_event_trigger",
                "alarm_wire_type_name", "door_wire_allow_transfer", "panic_wire_allow_transfer", "alarm_wire_allow_transfer",
                "door_wire_delete_events_days", "panic_wire_delete_events_days", "alarm_wire_delete_events_days", "resolution_mode", "resolution_uploaded",
                "sleep_minutes", "sleep_uploaded", "sound_enabled", "sound_uploaded", "inside_camera_enabled", "inside_camera_uploaded",
                "cont_recording_enabled", "cont_recording_uploaded", "location_id", "location_name", "vehicle_name", "last_connection",
                "last_connection_location", "total_days", "total_days_str", "history_log", "history_date",
                "vehicle_location", "vehicle_department", "vehicle_make", "vehicle_model", "vehicle_type", "vehicle_weight", "vehicle_gforce",
                "vehicle_notes", "vehicle_power_up", "vehicle_power_up_str:string", "vehicle_driving_side");
            TableColumns.Add(this.Tables.Add("Device_Info_Events_Settings"), "event_name:string", "length:string", "led:string", "length_led_uploaded:string");
            this.Tables.Add("Device_Details");
            this.Tables.Add("Device_Edit");
        }
    }
}
