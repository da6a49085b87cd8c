namespace telbeZo.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DevicesSettings")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DevicesSettings : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class Devices_VehiclesDataTable : global::System.Data.TypedTableBase<Devices_VehiclesRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columndevice_id = new global::System.Data.DataColumn("device_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndevice_id);
                this.columnserial_number = new global::System.Data.DataColumn("serial_number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnserial_number);
                this.columndevice_type = new global::System.Data.DataColumn("device_type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndevice_type);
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
                this.columndoor_wire_type_name = new global::System.Data.DataColumn("door_wire_type_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoor_wire_type_name);
                this.columnpanic_wire_type_name = new global::System.Data.DataColumn("panic_wire_type_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpanic_wire_type_name);
                this.columnalarm_wire_type_name = new global::System.Data.DataColumn("alarm_wire_type_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarm_wire_type_name);
                this.columnresolution_mode = new global::System.Data.DataColumn("resolution_mode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresolution_mode);
                this.columnsleep_minutes = new global::System.Data.DataColumn("sleep_minutes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsleep_minutes);
                this.columnsound_enabled = new global::System.Data.DataColumn("sound_enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsound_enabled);
                this.columninside_camera_enabled = new global::System.Data.DataColumn("inside_camera_enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninside_camera_enabled);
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
                this.columncont_recording_enabled = new global::System.Data.DataColumn("cont_recording_enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncont_recording_enabled);
                this.columncont_recording_video_percentage = new global::System.Data.DataColumn("cont_recording_video_percentage", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncont_recording_video_percentage);
                this.columncont_recording_video_minutes = new global::System.Data.DataColumn("cont_recording_video_minutes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncont_recording_video_minutes);
                this.columnpower_up_enabled = new global::System.Data.DataColumn("power_up_enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpower_up_enabled);
                this.columngsm_enabled = new global::System.Data.DataColumn("gsm_enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngsm_enabled);
                this.columntrigger_face_rec_event = new global::System.Data.DataColumn("trigger_face_rec_event", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrigger_face_rec_event);
                this.columntrigger_covered_camera_event = new global::System.Data.DataColumn("trigger_covered_camera_event", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrigger_covered_camera_event);
                this.columnvehicle_id = new global::System.Data.DataColumn("vehicle_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvehicle_id);
                this.columnvehicle_name = new global::System.Data.DataColumn("vehicle_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvehicle_name);
                this.columnvehicle_gforce = new global::System.Data.DataColumn("vehicle_gforce", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvehicle_gforce);
                this.columnvehicle_power_up = new global::System.Data.DataColumn("vehicle_power_up", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvehicle_power_up);
                this.columnlocation_id = new global::System.Data.DataColumn("location_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlocation_id);
                this.columnlocation_name = new global::System.Data.DataColumn("location_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlocation_name);
                this.columncomputed_settings_vehicle = new global::System.Data.DataColumn("computed_settings_vehicle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomputed_settings_vehicle);
                this.columncomputed_settings_device = new global::System.Data.DataColumn("computed_settings_device", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomputed_settings_device);
                this.columncomputed_settings_general = new global::System.Data.DataColumn("computed_settings_general", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomputed_settings_general);
                this.columncomputed_settings_shock = new global::System.Data.DataColumn("computed_settings_shock", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomputed_settings_shock);
                this.columncomputed_settings_wire = new global::System.Data.DataColumn("computed_settings_wire", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomputed_settings_wire);
                this.columncomputed_settings_wire_panic = new global::System.Data.DataColumn("computed_settings_wire_panic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomputed_settings_wire_panic);
                this.columncomputed_settings_speed = new global::System.Data.DataColumn("computed_settings_speed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomputed_settings_speed);
                this.columncomputed_settings_periodic = new global::System.Data.DataColumn("computed_settings_periodic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomputed_settings_periodic);
                this.columncomputed_settings_power_off = new global::System.Data.DataColumn("computed_settings_power_off", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomputed_settings_power_off);
                this.columncomputed_settings_cont_recording = new global::System.Data.DataColumn("computed_settings_cont_recording", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomputed_settings_cont_recording);
                this.columncomputed_settings_telematics = new global::System.Data.DataColumn("computed_settings_telematics", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomputed_settings_telematics);
                this.columncomputed_settings_advanced_events = new global::System.Data.DataColumn("computed_settings_advanced_events", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomputed_settings_advanced_events);
                this.columnselected = new global::System.Data.DataColumn("selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnselected);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Devices_VehiclesRow NewDevices_VehiclesRow() {
                return ((Devices_VehiclesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Devices_VehiclesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Devices_VehiclesRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Devices_VehiclesRowChangedEvent != null)) {
                    this.Devices_VehiclesRowChangedEvent(this, new Devices_VehiclesRowChangeEvent(((Devices_VehiclesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Devices_VehiclesRowChangingEvent != null)) {
                    this.Devices_VehiclesRowChangingEvent(this, new Devices_VehiclesRowChangeEvent(((Devices_VehiclesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Devices_VehiclesRowDeletedEvent != null)) {
                    this.Devices_VehiclesRowDeletedEvent(this, new Devices_VehiclesRowChangeEvent(((Devices_VehiclesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Devices_VehiclesRowDeletingEvent != null)) {
                    this.Devices_VehiclesRowDeletingEvent(this, new Devices_VehiclesRowChangeEvent(((Devices_VehiclesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveDevices_VehiclesRow(Devices_VehiclesRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DevicesSettings ds = new DevicesSettings();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "Devices_VehiclesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class All_SettingsDataTable : global::System.Data.TypedTableBase<All_SettingsRow> {
            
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

            private global::System.Data.DataColumn columnvehicle_gforce;

            private global::System.Data.DataColumn columngforce_value;

            private global::System.Data.DataColumn columngforce_value_sleep;

            private global::System.Data.DataColumn columnfrontal_axis_enabled;

            private global::System.Data.DataColumn columnlateral_axis_enabled;

            private global::System.Data.DataColumn columnvertical_axis_enabled;

            private global::System.Data.DataColumn columntrigger_speed_enabled;

            private global::System.Data.DataColumn columntrigger_speed;

            private global::System.Data.DataColumn columntrigger_super_speed;

            private global::System.Data.DataColumn columntrigger_speed_seconds;

            private global::System.Data.DataColumn columndoor_wire_type_id;

            private global::System.Data.DataColumn columnpanic_wire_type_id;

            private global::System.Data.DataColumn columnalarm_wire_type_id;

            private global::System.Data.DataColumn columndoor_wire_allow_transfer;

            private global::System.Data.DataColumn columnpanic_wire_allow_transfer;

            private global::System.Data.DataColumn columnalarm_wire_allow_transfer;

            private global::System.Data.DataColumn columndoor_wire_delete_events_days;

            private global::System.Data.DataColumn columnpanic_wire_delete_events_days;

            private global::System.Data.DataColumn columnalarm_wire_delete_events_days;

            private global::System.Data.DataColumn columnresolution_mode;

            private global::System.Data.DataColumn columnsleep_minutes;

            private global::System.Data.DataColumn columnsound_enabled;

            private global::System.Data.DataColumn columninside_camera_enabled;

            private global::System.Data.DataColumn columncont_recording_enabled;

            private global::System.Data.DataColumn columncont_recording_video_percentage;

            private global::System.Data.DataColumn columncont_recording_video_minutes;

            private global::System.Data.DataColumn columntrigger_face_rec_event;

            private global::System.Data.DataColumn columntrigger_covered_camera_event;

            private global::System.Data.DataColumn columnvehicle_id;

            private global::System.Data.DataColumn columndescription;

            private All_SettingsRowChangeEventHandler All_SettingsRowChanging;

            private All_SettingsRowChangeEventHandler All_SettingsRowChanged;

            private All_SettingsRowChangeEventHandler All_SettingsRowDeleting;

            private All_SettingsRowChangeEventHandler All_SettingsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public All_SettingsDataTable() {
                this.TableName = "All_Settings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal All_SettingsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected All_SettingsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn door_length_eventColumn {
                get {
                    return this.columndoor_length_event;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn shock_length_eventColumn {
                get {
                    return this.columnshock_length_event;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn power_off_length_eventColumn {
                get {
                    return this.columnpower_off_length_event;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn panic_length_eventColumn {
                get {
                    return this.columnpanic_length_event;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn wire_panic_length_eventColumn {
                get {
                    return this.columnwire_panic_length_event;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn alarm_length_eventColumn {
                get {
                    return this.columnalarm_length_event;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn periodic_length_eventColumn {
                get {
                    return this.columnperiodic_length_event;
                }
            }
        }
    }
}

#pragma warning restore 1591
