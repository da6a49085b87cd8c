#pragma warning disable 1591

namespace telbeZo.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DevicesSettings : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Devices_VehiclesDataTable : global::System.Data.TypedTableBase<Devices_VehiclesRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn computed_settings_power_offColumn {
                get {
                    return this.columncomputed_settings_power_off;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn computed_settings_cont_recordingColumn {
                get {
                    return this.columncomputed_settings_cont_recording;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn computed_settings_telematicsColumn {
                get {
                    return this.columncomputed_settings_telematics;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn computed_settings_advanced_eventsColumn {
                get {
                    return this.columncomputed_settings_advanced_events;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn selectedColumn {
                get {
                    return this.columnselected;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Devices_VehiclesRow this[int index] {
                get {
                    return ((Devices_VehiclesRow)(this.Rows[index]));
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event Devices_VehiclesRowChangeEventHandler Devices_VehiclesRowChanging {
                add {
                    this.Devices_VehiclesRowChangingEvent += value;
                }
                remove {
                    this.Devices_VehiclesRowChangingEvent -= value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event Devices_VehiclesRowChangeEventHandler Devices_VehiclesRowChanged {
                add {
                    this.Devices_VehiclesRowChangedEvent += value;
                }
                remove {
                    this.Devices_VehiclesRowChangedEvent -= value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event Devices_VehiclesRowChangeEventHandler Devices_VehiclesRowDeleting {
                add {
                    this.Devices_VehiclesRowDeletingEvent += value;
                }
                remove {
                    this.Devices_VehiclesRowDeletingEvent -= value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event Devices_VehiclesRowChangeEventHandler Devices_VehiclesRowDeleted {
                add {
                    this.Devices_VehiclesRowDeletedEvent += value;
                }
                remove {
                    this.Devices_VehiclesRowDeletedEvent -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddDevices_VehiclesRow(Devices_VehiclesRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Devices_VehiclesRow AddDevices_VehiclesRow(int device_id, string serial_number, int device_type, int door_length_event, int shock_length_event, int power_off_length_event, int panic_length_event, int wire_panic_length_event, int alarm_length_event, int periodic_length_event, int speed_length_event, int super_speed_length_event, int telematics_length_event, int sdw_length_event, int face_rec_length_event, int distractions_length_event, int covered_camera_length_event, int seatbelt_length_event, bool door_led_on, bool shock_led_on, bool power_off_led_on, bool panic_led_on, bool wire_panic_led_on, bool alarm_led_on, bool periodic_led_on, bool speed_led_on, bool super_speed_led_on, bool telematics_led_on, bool sdw_led_on, bool face_rec_led_on, bool distractions_led_on, bool covered_camera_led_on, bool seatbelt_led_on, bool periodic_enabled, bool periodic_random, int periodic_minutes, decimal gforce_value, decimal gforce_value_sleep, bool frontal_axis_enabled, bool lateral_axis_enabled, bool vertical_axis_enabled, bool trigger_speed_enabled, decimal trigger_speed, decimal trigger_super_speed, int trigger_speed_seconds, string door_wire_type_name, string panic_wire_type_name, string alarm_wire_type_name, int resolution_mode, int sleep_minutes, bool sound_enabled, bool inside_camera_enabled, bool door_wire_allow_transfer, bool panic_wire_allow_transfer, bool alarm_wire_allow_transfer, int door_wire_delete_events_days, int panic_wire_delete_events_days, int alarm_wire_delete_events_days, bool cont_recording_enabled, int cont_recording_video_percentage, int cont_recording_video_minutes, bool power_up_enabled, bool gsm_enabled, bool trigger_face_rec_event, bool trigger_covered_camera_event, int vehicle_id, string vehicle_name, decimal vehicle_gforce, bool vehicle_power_up, int location_id, string location_name, string computed_settings_vehicle, string computed_settings_device, string computed_settings_general, string computed_settings_shock, string computed_settings_wire, string computed_settings_wire_panic, string computed_settings_speed, string computed_settings_periodic, string computed_settings_power_off, string computed_settings_cont_recording, string computed_settings_telematics, string computed_settings_advanced_events, bool selected) {
                Devices_VehiclesRow rowDevices_VehiclesRow = ((Devices_VehiclesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        device_id,
                        serial_number,
                        device_type,
                        door_length_event,
                        shock_length_event,
                        power_off_length_event,
                        panic_length_event,
                        wire_panic_length_event,
                        alarm_length_event,
                        periodic_length_event,
                        speed_length_event,
                        super_speed_length_event,
                        telematics_length_event,
                        sdw_length_event,
                        face_rec_length_event,
                        distractions_length_event,
                        covered_camera_length_event,
                        seatbelt_length_event,
                        door_led_on,
                        shock_led_on,
                        power_off_led_on,
                        panic_led_on,
                        wire_panic_led_on,
                        alarm_led_on,
                        periodic_led_on,
                        speed_led_on,
                        super_speed_led_on,
                        telematics_led_on,
                        sdw_led_on,
                        face_rec_led_on,
                        distractions_led_on,
                        covered_camera_led_on,
                        seatbelt_led_on,
                        periodic_enabled,
                        periodic_random,
                        periodic_minutes,
                        gforce_value,
                        gforce_value_sleep,
                        frontal_axis_enabled,
                        lateral_axis_enabled,
                        vertical_axis_enabled,
                        trigger_speed_enabled,
                        trigger_speed,
                        trigger_super_speed,
                        trigger_speed_seconds,
                        door_wire_type_name,
                        panic_wire_type_name,
                        alarm_wire_type_name,
                        resolution_mode,
                        sleep_minutes,
                        sound_enabled,
                        inside_camera_enabled,
                        door_wire_allow_transfer,
                        panic_wire_allow_transfer,
                        alarm_wire_allow_transfer,
                        door_wire_delete_events_days,
                        panic_wire_delete_events_days,
                        alarm_wire_delete_events_days,
                        cont_recording_enabled,
                        cont_recording_video_percentage,
                        cont_recording_video_minutes,
                        power_up_enabled,
                        gsm_enabled,
                        trigger_face_rec_event,
                        trigger_covered_camera_event,
                        vehicle_id,
                        vehicle_name,
                        vehicle_gforce,
                        vehicle_power_up,
                        location_id,
                        location_name,
                        computed_settings_vehicle,
                        computed_settings_device,
                        computed_settings_general,
                        computed_settings_shock,
                        computed_settings_wire,
                        computed_settings_wire_panic,
                        computed_settings_speed,
                        computed_settings_periodic,
                        computed_settings_power_off,
                        computed_settings_cont_recording,
                        computed_settings_telematics,
                        computed_settings_advanced_events,
                        selected};
                rowDevices_VehiclesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDevices_VehiclesRow);
                return rowDevices_VehiclesRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Devices_VehiclesDataTable cln = ((Devices_VehiclesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Devices_VehiclesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columndevice_id = base.Columns["device_id"];
                this.columnserial_number = base.Columns["serial_number"];
                this.columndevice_type = base.Columns["device_type"];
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
                this.columngforce_value = base.Columns["gforce_value"];
                this.columngforce_value_sleep = base.Columns["gforce_value_sleep"];
                this.columnfrontal_axis_enabled = base.Columns["frontal_axis_enabled"];
                this.columnlateral_axis_enabled = base.Columns["lateral_axis_enabled"];
                this.columnvertical_axis_enabled = base.Columns["vertical_axis_enabled"];
                this.columntrigger_speed_enabled = base.Columns["trigger_speed_enabled"];
                this.columntrigger_speed = base.Columns["trigger_speed"];
                this.columntrigger_super_speed = base.Columns["trigger_super_speed"];
                this.columntrigger_speed_seconds = base.Columns["trigger_speed_seconds"];
                this.columndoor_wire_type_name = base.Columns["door_wire_type_name"];
                this.columnpanic_wire_type_name = base.Columns["panic_wire_type_name"];
                this.columnalarm_wire_type_name = base.Columns["alarm_wire_type_name"];
                this.columnresolution_mode = base.Columns["resolution_mode"];
                this.columnsleep_minutes = base.Columns["sleep_minutes"];
                this.columnsound_enabled = base.Columns["sound_enabled"];
                this.columninside_camera_enabled = base.Columns["inside_camera_enabled"];
                this.columndoor_wire_allow_transfer = base.Columns["door_wire_allow_transfer"];
                this.columnpanic_wire_allow_transfer = base.Columns["panic_wire_allow_transfer"];
                this.columnalarm_wire_allow_transfer = base.Columns["alarm_wire_allow_transfer"];
                this.columndoor_wire_delete_events_days = base.Columns["door_wire_delete_events_days"];
                this.columnpanic_wire_delete_events_days = base.Columns["panic_wire_delete_events_days"];
                this.columnalarm_wire_delete_events_days = base.Columns["alarm_wire_delete_events_days"];
                this.columncont_recording_enabled = base.Columns["cont_recording_enabled"];
                this.columncont_recording_video_percentage = base.Columns["cont_recording_video_percentage"];
                this.columncont_recording_video_minutes = base.Columns["cont_recording_video_minutes"];
                this.columnpower_up_enabled = base.Columns["power_up_enabled"];
                this.columngsm_enabled = base.Columns["gsm_enabled"];
                this.columntrigger_face_rec_event = base.Columns["trigger_face_rec_event"];
                this.columntrigger_covered_camera_event = base.Columns["trigger_covered_camera_event"];
                this.columnvehicle_id = base.Columns["vehicle_id"];
                this.columnvehicle_name = base.Columns["vehicle_name"];
                this.columnvehicle_gforce = base.Columns["vehicle_gforce"];
                this.columnvehicle_power_up = base.Columns["vehicle_power_up"];
                this.columnlocation_id = base.Columns["location_id"];
                this.columnlocation_name = base.Columns["location_name"];
                this.columncomputed_settings_vehicle = base.Columns["computed_settings_vehicle"];
                this.columncomputed_settings_device = base.Columns["computed_settings_device"];
                this.columncomputed_settings_general = base.Columns["computed_settings_general"];
                this.columncomputed_settings_shock = base.Columns["computed_settings_shock"];
                this.columncomputed_settings_wire = base.Columns["computed_settings_wire"];
                this.columncomputed_settings_wire_panic = base.Columns["computed_settings_wire_panic"];
                this.columncomputed_settings_speed = base.Columns["computed_settings_speed"];
                this.columncomputed_settings_periodic = base.Columns["computed_settings_periodic"];
                this.columncomputed_settings_power_off = base.Columns["computed_settings_power_off"];
                this.columncomputed_settings_cont_recording = base.Columns["computed_settings_cont_recording"];
                this.columncomputed_settings_telematics = base.Columns["computed_settings_telematics"];
                this.columncomputed_settings_advanced_events = base.Columns["computed_settings_advanced_events"];
                this.columnselected = base.Columns["selected"];
            }
        }
    }
}

#pragma warning restore 1591
