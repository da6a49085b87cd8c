namespace telbeZo.DataSets {
    /// <summary>
    /// Rest of the DevicesSettings data set: its two typed tables and their rows.
    /// </summary>
    public partial class DevicesSettings {
        public DevicesSettings() {
            this.DataSetName = "DevicesSettings";
            this.Tables.Add(new Devices_VehiclesDataTable());
            this.Tables.Add(new All_SettingsDataTable());
        }

        public partial class Devices_VehiclesDataTable {
            private Devices_VehiclesRowChangeEventHandler Devices_VehiclesRowChangingEvent;
            private Devices_VehiclesRowChangeEventHandler Devices_VehiclesRowChangedEvent;
            private Devices_VehiclesRowChangeEventHandler Devices_VehiclesRowDeletingEvent;
            private Devices_VehiclesRowChangeEventHandler Devices_VehiclesRowDeletedEvent;

            private global::System.Data.DataColumn columndevice_id;
            private global::System.Data.DataColumn columnserial_number;
            private global::System.Data.DataColumn columndevice_type;
            private global::System.Data.DataColumn columndoor_length_event;
            private global::System.Data.DataColumn columnshock_length_event;
            private global::System.Data.DataColumn columnpower_off_length_event;
            private global::System.Data.DataColumn columnpanic_length_event;
            private global::System.Data.DataColumn columnwire_panic_length_event;
            private global::System.Data.DataColumn columnalarm_length_event;
            private global::System.Data.DataColumn columnperiodic_length_event;
            private global::System.Data.DataColumn columnspeed_length_event;
            private global::System.Data.DataColumn columnsuper_speed_length_event;
            private global::System.Data.DataColumn columntelematics_length_event;
            private global::System.Data.DataColumn columnsdw_length_event;
            private global::System.Data.DataColumn columnface_rec_length_event;
            private global::System.Data.DataColumn columndistractions_length_event;
            private global::System.Data.DataColumn columncovered_camera_length_event;
            private global::System.Data.DataColumn columnseatbelt_length_event;
            private global::System.Data.DataColumn columndoor_led_on;
            private global::System.Data.DataColumn columnshock_led_on;
            private global::System.Data.DataColumn columnpower_off_led_on;
            private global::System.Data.DataColumn columnpanic_led_on;
            private global::System.Data.DataColumn columnwire_panic_led_on;
            private global::System.Data.DataColumn columnalarm_led_on;
            private global::System.Data.DataColumn columnperiodic_led_on;
            private global::System.Data.DataColumn columnspeed_led_on;
            private global::System.Data.DataColumn columnsuper_speed_led_on;
            private global::System.Data.DataColumn columntelematics_led_on;
            private global::System.Data.DataColumn columnsdw_led_on;
            private global::System.Data.DataColumn columnface_rec_led_on;
            private global::System.Data.DataColumn columndistractions_led_on;
            private global::System.Data.DataColumn columncovered_camera_led_on;
            private global::System.Data.DataColumn columnseatbelt_led_on;
            private global::System.Data.DataColumn columnperiodic_enabled;
            private global::System.Data.DataColumn columnperiodic_random;
            private global::System.Data.DataColumn columnperiodic_minutes;
            private global::System.Data.DataColumn columngforce_value;
            private global::System.Data.DataColumn columngforce_value_sleep;
            private global::System.Data.DataColumn columnfrontal_axis_enabled;
            private global::System.Data.DataColumn columnlateral_axis_enabled;
            private global::System.Data.DataColumn columnvertical_axis_enabled;
            private global::System.Data.DataColumn columntrigger_speed_enabled;
            private global::System.Data.DataColumn columntrigger_speed;
            private global::System.Data.DataColumn columntrigger_super_speed;
            private global::System.Data.DataColumn columntrigger_speed_seconds;
            private global::System.Data.DataColumn columndoor_wire_type_name;
            private global::System.Data.DataColumn columnpanic_wire_type_name;
            private global::System.Data.DataColumn columnalarm_wire_type_name;
            private global::System.Data.DataColumn columnresolution_mode;
            private global::System.Data.DataColumn columnsleep_minutes;
            private global::System.Data.DataColumn columnsound_enabled;
            private global::System.Data.DataColumn columninside_camera_enabled;
            private global::System.Data.DataColumn columndoor_wire_allow_transfer;
            private global::System.Data.DataColumn columnpanic_wire_allow_transfer;
            private global::System.Data.DataColumn columnalarm_wire_allow_transfer;
            private global::System.Data.DataColumn columndoor_wire_delete_events_days;
            private global::System.Data.DataColumn columnpanic_wire_delete_events_days;
            private global::System.Data.DataColumn columnalarm_wire_delete_events_days;
            private global::System.Data.DataColumn columncont_recording_enabled;
            private global::System.Data.DataColumn columncont_recording_video_percentage;
            private global::System.Data.DataColumn columncont_recording_video_minutes;
            private global::System.Data.DataColumn columnpower_up_enabled;
            private global::System.Data.DataColumn columngsm_enabled;
            private global::System.Data.DataColumn columntrigger_face_rec_event;
            private global::System.Data.DataColumn columntrigger_covered_camera_event;
            private global::System.Data.DataColumn columnvehicle_id;
            private global::System.Data.DataColumn columnvehicle_name;
            private global::System.Data.DataColumn columnvehicle_gforce;
            private global::System.Data.DataColumn columnvehicle_power_up;
            private global::System.Data.DataColumn columnlocation_id;
            private global::System.Data.DataColumn columnlocation_name;
            private global::System.Data.DataColumn columncomputed_settings_vehicle;
            private global::System.Data.DataColumn columncomputed_settings_device;
            private global::System.Data.DataColumn columncomputed_settings_general;
            private global::System.Data.DataColumn columncomputed_settings_shock;
            private global::System.Data.DataColumn columncomputed_settings_wire;
            private global::System.Data.DataColumn columncomputed_settings_wire_panic;
            private global::System.Data.DataColumn columncomputed_settings_speed;
            private global::System.Data.DataColumn columncomputed_settings_periodic;
            private global::System.Data.DataColumn columncomputed_settings_power_off;
            private global::System.Data.DataColumn columncomputed_settings_cont_recording;
            private global::System.Data.DataColumn columncomputed_settings_telematics;
            private global::System.Data.DataColumn columncomputed_settings_advanced_events;
            private global::System.Data.DataColumn columnselected;

            public Devices_VehiclesDataTable() {
                this.TableName = "Devices_Vehicles";
                this.InitClass();
            }
        }

        public partial class All_SettingsDataTable {
            internal void InitVars() {
                this.columndoor_length_event = base.Columns["door_length_event"];
                this.columnshock_length_event = base.Columns["shock_length_event"];
                this.columnpower_off_length_event = base.Columns["power_off_length_event"];
                this.columnpanic_length_event = base.Columns["panic_length_event"];
                this.columnwire_panic_length_event = base.Columns["wire_panic_length_event"];
                this.columnalarm_length_event = base.Columns["alarm_length_event"];
                this.columnperiodic_length_event = base.Columns["periodic_length_event"];
                this.columnspeed_length_event = base.Columns["speed_length_event"];
                this.columnsuper_speed_length_event = base.Columns["super_speed_length_event"];
                this.columntelematics_length_event = base.Columns["telematics_length_event"];
                this.columnsdw_length_event = base.Columns["sdw_length_event"];
                this.columnface_rec_length_event = base.Columns["face_rec_length_event"];
                this.columndistractions_length_event = base.Columns["distractions_length_event"];
                this.columncovered_camera_length_event = base.Columns["covered_camera_length_event"];
                this.columnseatbelt_length_event = base.Columns["seatbelt_length_event"];
                this.columndoor_led_on = base.Columns["door_led_on"];
                this.columnshock_led_on = base.Columns["shock_led_on"];
                this.columnpower_off_led_on = base.Columns["power_off_led_on"];
                this.columnpanic_led_on = base.Columns["panic_led_on"];
                this.columnwire_panic_led_on = base.Columns["wire_panic_led_on"];
                this.columnalarm_led_on = base.Columns["alarm_led_on"];
                this.columnperiodic_led_on = base.Columns["periodic_led_on"];
                this.columnspeed_led_on = base.Columns["speed_led_on"];
                this.columnsuper_speed_led_on = base.Columns["super_speed_led_on"];
                this.columntelematics_led_on = base.Columns["telematics_led_on"];
                this.columnsdw_led_on = base.Columns["sdw_led_on"];
                this.columnface_rec_led_on = base.Columns["face_rec_led_on"];
                this.columndistractions_led_on = base.Columns["distractions_led_on"];
                this.columncovered_camera_led_on = base.Columns["covered_camera_led_on"];
                this.columnseatbelt_led_on = base.Columns["seatbelt_led_on"];
                this.columnperiodic_enabled = base.Columns["periodic_enabled"];
                this.columnperiodic_random = base.Columns["periodic_random"];
                this.columnperiodic_minutes = base.Columns["periodic_minutes"];
                this.columnvehicle_gforce = base.Columns["vehicle_gforce"];
                this.columngforce_value = base.Columns["gforce_value"];
                this.columngforce_value_sleep = base.Columns["gforce_value_sleep"];
                this.columnfrontal_axis_enabled = base.Columns["frontal_axis_enabled"];
                this.columnlateral_axis_enabled = base.Columns["lateral_axis_enabled"];
                this.columnvertical_axis_enabled = base.Columns["vertical_axis_enabled"];
                this.columntrigger_speed_enabled = base.Columns["trigger_speed_enabled"];
                this.columntrigger_speed = base.Columns["trigger_speed"];
                this.columntrigger_super_speed = base.Columns["trigger_super_speed"];
                this.columntrigger_speed_seconds = base.Columns["trigger_speed_seconds"];
                this.columndoor_wire_type_id = base.Columns["door_wire_type_id"];
                this.columnpanic_wire_type_id = base.Columns["panic_wire_type_id"];
                this.columnalarm_wire_type_id = base.Columns["alarm_wire_type_id"];
                this.columndoor_wire_allow_transfer = base.Columns["door_wire_allow_transfer"];
                this.columnpanic_wire_allow_transfer = base.Columns["panic_wire_allow_transfer"];
                this.columnalarm_wire_allow_transfer = base.Columns["alarm_wire_allow_transfer"];
                this.columndoor_wire_delete_events_days = base.Columns["door_wire_delete_events_days"];
                this.columnpanic_wire_delete_events_days = base.Columns["panic_wire_delete_events_days"];
                this.columnalarm_wire_delete_events_days = base.Columns["alarm_wire_delete_events_days"];
                this.columnresolution_mode = base.Columns["resolution_mode"];
                this.columnsleep_minutes = base.Columns["sleep_minutes"];
                this.columnsound_enabled = base.Columns["sound_enabled"];
                this.columninside_camera_enabled = base.Columns["inside_camera_enabled"];
                this.columncont_recording_enabled = base.Columns["cont_recording_enabled"];
                this.columncont_recording_video_percentage = base.Columns["cont_recording_video_percentage"];
                this.columncont_recording_video_minutes = base.Columns["cont_recording_video_minutes"];
                this.columntrigger_face_rec_event = base.Columns["trigger_face_rec_event"];
                this.columntrigger_covered_camera_event = base.Columns["trigger_covered_camera_event"];
                this.columnvehicle_id = base.Columns["vehicle_id"];
                this.columndescription = base.Columns["description"];
            }

            private void InitClass() {
                this.columndoor_length_event = new global::System.Data.DataColumn("door_length_event", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoor_length_event);
                this.columnshock_length_event = new global::System.Data.DataColumn("shock_length_event", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshock_length_event);
                this.columnpower_off_length_event = new global::System.Data.DataColumn("power_off_length_event", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpower_off_length_event);
                this.columnpanic_length_event = new global::System.Data.DataColumn("panic_length_event", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpanic_length_event);
                this.columnwire_panic_length_event = new global::System.Data.DataColumn("wire_panic_length_event", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwire_panic_length_event);
                this.columnalarm_length_event = new global::System.Data.DataColumn("alarm_length_event", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarm_length_event);
                this.columnperiodic_length_event = new global::System.Data.DataColumn("periodic_length_event", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnperiodic_length_event);
                this.columnspeed_length_event = new global::System.Data.DataColumn("speed_length_event", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspeed_length_event);
                this.columnsuper_speed_length_event = new global::System.Data.DataColumn("super_speed_length_event", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsuper_speed_length_event);
                this.columntelematics_length_event = new global::System.Data.DataColumn("telematics_length_event", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelematics_length_event);
                this.columnsdw_length_event = new global::System.Data.DataColumn("sdw_length_event", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsdw_length_event);
                this.columnface_rec_length_event = new global::System.Data.DataColumn("face_rec_length_event", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnface_rec_length_event);
                this.columndistractions_length_event = new global::System.Data.DataColumn("distractions_length_event", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndistractions_length_event);
                this.columncovered_camera_length_event = new global::System.Data.DataColumn("covered_camera_length_event", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncovered_camera_length_event);
                this.columnseatbelt_length_event = new global::System.Data.DataColumn("seatbelt_length_event", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnseatbelt_length_event);
                this.columndoor_led_on = new global::System.Data.DataColumn("door_led_on", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoor_led_on);
                this.columnshock_led_on = new global::System.Data.DataColumn("shock_led_on", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshock_led_on);
                this.columnpower_off_led_on = new global::System.Data.DataColumn("power_off_led_on", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpower_off_led_on);
                this.columnpanic_led_on = new global::System.Data.DataColumn("panic_led_on", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpanic_led_on);
                this.columnwire_panic_led_on = new global::System.Data.DataColumn("wire_panic_led_on", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwire_panic_led_on);
                this.columnalarm_led_on = new global::System.Data.DataColumn("alarm_led_on", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarm_led_on);
                this.columnperiodic_led_on = new global::System.Data.DataColumn("periodic_led_on", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnperiodic_led_on);
                this.columnspeed_led_on = new global::System.Data.DataColumn("speed_led_on", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspeed_led_on);
                this.columnsuper_speed_led_on = new global::System.Data.DataColumn("super_speed_led_on", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsuper_speed_led_on);
                this.columntelematics_led_on = new global::System.Data.DataColumn("telematics_led_on", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelematics_led_on);
                this.columnsdw_led_on = new global::System.Data.DataColumn("sdw_led_on", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsdw_led_on);
                this.columnface_rec_led_on = new global::System.Data.DataColumn("face_rec_led_on", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnface_rec_led_on);
                this.columndistractions_led_on = new global::System.Data.DataColumn("distractions_led_on", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndistractions_led_on);
                this.columncovered_camera_led_on = new global::System.Data.DataColumn("covered_camera_led_on", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncovered_camera_led_on);
                this.columnseatbelt_led_on = new global::System.Data.DataColumn("seatbelt_led_on", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnseatbelt_led_on);
                this.columnperiodic_enabled = new global::System.Data.DataColumn("periodic_enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnperiodic_enabled);
                this.columnperiodic_random = new global::System.Data.DataColumn("periodic_random", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnperiodic_random);
                this.columnperiodic_minutes = new global::System.Data.DataColumn("periodic_minutes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnperiodic_minutes);
                this.columnvehicle_gforce = new global::System.Data.DataColumn("vehicle_gforce", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvehicle_gforce);
                this.columngforce_value = new global::System.Data.DataColumn("gforce_value", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngforce_value);
                this.columngforce_value_sleep = new global::System.Data.DataColumn("gforce_value_sleep", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngforce_value_sleep);
                this.columnfrontal_axis_enabled = new global::System.Data.DataColumn("frontal_axis_enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfrontal_axis_enabled);
                this.columnlateral_axis_enabled = new global::System.Data.DataColumn("lateral_axis_enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlateral_axis_enabled);
                this.columnvertical_axis_enabled = new global::System.Data.DataColumn("vertical_axis_enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvertical_axis_enabled);
                this.columntrigger_speed_enabled = new global::System.Data.DataColumn("trigger_speed_enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrigger_speed_enabled);
                this.columntrigger_speed = new global::System.Data.DataColumn("trigger_speed", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrigger_speed);
                this.columntrigger_super_speed = new global::System.Data.DataColumn("trigger_super_speed", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrigger_super_speed);
                this.columntrigger_speed_seconds = new global::System.Data.DataColumn("trigger_speed_seconds", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrigger_speed_seconds);
                this.columndoor_wire_type_id = new global::System.Data.DataColumn("door_wire_type_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoor_wire_type_id);
                this.columnpanic_wire_type_id = new global::System.Data.DataColumn("panic_wire_type_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpanic_wire_type_id);
                this.columnalarm_wire_type_id = new global::System.Data.DataColumn("alarm_wire_type_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarm_wire_type_id);
                this.columndoor_wire_allow_transfer = new global::System.Data.DataColumn("door_wire_allow_transfer", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoor_wire_allow_transfer);
                this.columnpanic_wire_allow_transfer = new global::System.Data.DataColumn("panic_wire_allow_transfer", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpanic_wire_allow_transfer);
                this.columnalarm_wire_allow_transfer = new global::System.Data.DataColumn("alarm_wire_allow_transfer", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarm_wire_allow_transfer);
                this.columndoor_wire_delete_events_days = new global::System.Data.DataColumn("door_wire_delete_events_days", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoor_wire_delete_events_days);
                this.columnpanic_wire_delete_events_days = new global::System.Data.DataColumn("panic_wire_delete_events_days", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpanic_wire_delete_events_days);
                this.columnalarm_wire_delete_events_days = new global::System.Data.DataColumn("alarm_wire_delete_events_days", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarm_wire_delete_events_days);
                this.columnresolution_mode = new global::System.Data.DataColumn("resolution_mode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresolution_mode);
                this.columnsleep_minutes = new global::System.Data.DataColumn("sleep_minutes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsleep_minutes);
                this.columnsound_enabled = new global::System.Data.DataColumn("sound_enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsound_enabled);
                this.columninside_camera_enabled = new global::System.Data.DataColumn("inside_camera_enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninside_camera_enabled);
                this.columncont_recording_enabled = new global::System.Data.DataColumn("cont_recording_enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncont_recording_enabled);
                this.columncont_recording_video_percentage = new global::System.Data.DataColumn("cont_recording_video_percentage", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncont_recording_video_percentage);
                this.columncont_recording_video_minutes = new global::System.Data.DataColumn("cont_recording_video_minutes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncont_recording_video_minutes);
                this.columntrigger_face_rec_event = new global::System.Data.DataColumn("trigger_face_rec_event", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrigger_face_rec_event);
                this.columntrigger_covered_camera_event = new global::System.Data.DataColumn("trigger_covered_camera_event", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrigger_covered_camera_event);
                this.columnvehicle_id = new global::System.Data.DataColumn("vehicle_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvehicle_id);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
            }
        }

        public partial class Devices_VehiclesRow : global::System.Data.DataRow {
            internal Devices_VehiclesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public partial class All_SettingsRow : global::System.Data.DataRow {
            internal All_SettingsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public class Devices_VehiclesRowChangeEvent : global::System.EventArgs {
            public Devices_VehiclesRowChangeEvent(Devices_VehiclesRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            public Devices_VehiclesRow Row { get; private set; }
            public global::System.Data.DataRowAction Action { get; private set; }
        }

        public class All_SettingsRowChangeEvent : global::System.EventArgs {
            public All_SettingsRowChangeEvent(All_SettingsRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            public All_SettingsRow Row { get; private set; }
            public global::System.Data.DataRowAction Action { get; private set; }
        }

        public delegate void Devices_VehiclesRowChangeEventHandler(object sender, Devices_VehiclesRowChangeEvent e);
        public delegate void All_SettingsRowChangeEventHandler(object sender, All_SettingsRowChangeEvent e);
    }
}
