#pragma warning disable 1591

namespace telbeZo.DataSets {
    
    
    public partial class FleetVehicles : global::System.Data.DataSet {
        public partial class Vehicle_EditDataTable : global::System.Data.TypedTableBase<Vehicle_EditRow> {
            
            private global::System.Data.DataColumn columnvehicle_id;
            
            private global::System.Data.DataColumn columnimage_id;
            
            private global::System.Data.DataColumn columnvehicle_type_id;
            
            private global::System.Data.DataColumn columnodometer_type_id;
            
            private global::System.Data.DataColumn columnfuel_type_id;
            
            private global::System.Data.DataColumn columnweight_id;
            
            private global::System.Data.DataColumn columnengine_measure_type_id;
            
            private global::System.Data.DataColumn columnlocation_id;
            
            private global::System.Data.DataColumn columndepartment_id;
            
            private global::System.Data.DataColumn columndevice_id;
            
            private global::System.Data.DataColumn columndevice_type;
            
            private global::System.Data.DataColumn columndevice_id_changed;
            
            private global::System.Data.DataColumn columndevice_id_previous;
            
            private global::System.Data.DataColumn columndevice_id_previous_status;
            
            private global::System.Data.DataColumn columndevice_id_d4;
            
            private global::System.Data.DataColumn columndevice_id_d4_changed;
            
            private global::System.Data.DataColumn columndevice_id_d4_previous;
            
            private global::System.Data.DataColumn columndevice_id_d4_previous_status;
            
            private global::System.Data.DataColumn columnvehicle_name;
            
            private global::System.Data.DataColumn columngforce_window_x;
            
            private global::System.Data.DataColumn columngforce_window_y;
            
            private global::System.Data.DataColumn columngforce_threshold_min_x;
            
            private global::System.Data.DataColumn columngforce_threshold_max_x;
            
            private global::System.Data.DataColumn columngforce_threshold_min_y;
            
            private global::System.Data.DataColumn columngforce_threshold_max_y;
            
            private global::System.Data.DataColumn columngforce_value;
            
            private global::System.Data.DataColumn columngforce_threshold_x;
            
            private global::System.Data.DataColumn columngforce_threshold_y;
            
            private global::System.Data.DataColumn columnpower_up;
            
            private global::System.Data.DataColumn columndriving_side;
            
            private global::System.Data.DataColumn columncilinders;
            
            private global::System.Data.DataColumn columnengine_capacity;
            
            private global::System.Data.DataColumn columnoverdue_days;
            
            private global::System.Data.DataColumn columnshow_alert_overdue_days;
            
            private global::System.Data.DataColumn columnevents_locked;
            
            private global::System.Data.DataColumn columnevents_locked_code;
            
            private global::System.Data.DataColumn columnevents_locked_user;
            
            private global::System.Data.DataColumn columnvehicle_assignation_type;
            
            private global::System.Data.DataColumn columnvehicle_make;
            
            private global::System.Data.DataColumn columnvehicle_model;
            
            private global::System.Data.DataColumn columnvehicle_year;
            
            private global::System.Data.DataColumn columnvehicle_color;
            
            private global::System.Data.DataColumn columnvehicle_vin;
            
            private global::System.Data.DataColumn columnplate_tag;
            
            private global::System.Data.DataColumn columnplate_tag_renewal;
            
            private global::System.Data.DataColumn columninsurer_first_id;
            
            private global::System.Data.DataColumn columninsurer_second_id;
            
            private global::System.Data.DataColumn columninsurer_first_agent_id;
            
            private global::System.Data.DataColumn columninsurer_second_agent_id;
            
            private global::System.Data.DataColumn columnlicense_reference;
            
            private global::System.Data.DataColumn columnlicense_comments;
            
            private global::System.Data.DataColumn columnlicense_start_date;
            
            private global::System.Data.DataColumn columnlicense_end_date;
            
            private global::System.Data.DataColumn columnlicense_remainder_days;
            
            private global::System.Data.DataColumn columninspection_reference;
            
            private global::System.Data.DataColumn columninspection_comments;
            
            private global::System.Data.DataColumn columninspection_start_date;
            
            private global::System.Data.DataColumn columninspection_end_date;
            
            private global::System.Data.DataColumn columninspection_remainder_days;
            
            private global::System.Data.DataColumn columnfirst_insurance_reference;
            
            private global::System.Data.DataColumn columnfirst_insurance_comments;
            
            private global::System.Data.DataColumn columnfirst_insurance_start_date;
            
            private global::System.Data.DataColumn columnfirst_insurance_end_date;
            
            private global::System.Data.DataColumn columnfirst_insurance_remainder_days;
            
            private global::System.Data.DataColumn columnsecond_insurance_reference;
            
            private global::System.Data.DataColumn columnsecond_insurance_comments;
            
            private global::System.Data.DataColumn columnsecond_insurance_start_date;
            
            private global::System.Data.DataColumn columnsecond_insurance_end_date;
            
            private global::System.Data.DataColumn columnsecond_insurance_remainder_days;
            
            private global::System.Data.DataColumn columncomments;
            
            private global::System.Data.DataColumn columnunused;
            
            private global::System.Data.DataColumn columnunused_reasons;
            
            private global::System.Data.DataColumn columnimage_upload_path;
            
            private global::System.Data.DataColumn columnimage_delete;
            
            private global::System.Data.DataColumn columnlast_update;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn unused_reasonsColumn {
                get {
                    return this.columnunused_reasons;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn image_upload_pathColumn {
                get {
                    return this.columnimage_upload_path;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn image_deleteColumn {
                get {
                    return this.columnimage_delete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn last_updateColumn {
                get {
                    return this.columnlast_update;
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
            public Vehicle_EditRow this[int index] {
                get {
                    return ((Vehicle_EditRow)(this.Rows[index]));
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event Vehicle_EditRowChangeEventHandler Vehicle_EditRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event Vehicle_EditRowChangeEventHandler Vehicle_EditRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event Vehicle_EditRowChangeEventHandler Vehicle_EditRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event Vehicle_EditRowChangeEventHandler Vehicle_EditRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddVehicle_EditRow(Vehicle_EditRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Vehicle_EditRow AddVehicle_EditRow(int vehicle_id, int image_id, int vehicle_type_id, int odometer_type_id, int fuel_type_id, int weight_id, int engine_measure_type_id, int location_id, int department_id, int device_id, int device_type, bool device_id_changed, int device_id_previous, int device_id_previous_status, int device_id_d4, bool device_id_d4_changed, int device_id_d4_previous, int device_id_d4_previous_status, string vehicle_name, int gforce_window_x, int gforce_window_y, decimal gforce_threshold_min_x, decimal gforce_threshold_max_x, decimal gforce_threshold_min_y, decimal gforce_threshold_max_y, decimal gforce_value, decimal gforce_threshold_x, decimal gforce_threshold_y, bool power_up, int driving_side, int cilinders, decimal engine_capacity, int overdue_days, bool show_alert_overdue_days, bool events_locked, string events_locked_code, int events_locked_user, int vehicle_assignation_type, string vehicle_make, string vehicle_model, int vehicle_year, string vehicle_color, string vehicle_vin, string plate_tag, System.DateTime plate_tag_renewal, int insurer_first_id, int insurer_second_id, int insurer_first_agent_id, int insurer_second_agent_id, string license_reference, string license_comments, System.DateTime license_start_date, System.DateTime license_end_date, int license_remainder_days, string inspection_reference, string inspection_comments, System.DateTime inspection_start_date, System.DateTime inspection_end_date, int inspection_remainder_days, string first_insurance_reference, string first_insurance_comments, System.DateTime first_insurance_start_date, System.DateTime first_insurance_end_date, int first_insurance_remainder_days, string second_insurance_reference, string second_insurance_comments, System.DateTime second_insurance_start_date, System.DateTime second_insurance_end_date, int second_insurance_remainder_days, string comments, bool unused, string unused_reasons, string image_upload_path, bool image_delete, byte[] last_update) {
                Vehicle_EditRow rowVehicle_EditRow = ((Vehicle_EditRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        vehicle_id,
                        image_id,
                        vehicle_type_id,
                        odometer_type_id,
                        fuel_type_id,
                        weight_id,
                        engine_measure_type_id,
                        location_id,
                        department_id,
                        device_id,
                        device_type,
                        device_id_changed,
                        device_id_previous,
                        device_id_previous_status,
                        device_id_d4,
                        device_id_d4_changed,
                        device_id_d4_previous,
                        device_id_d4_previous_status,
                        vehicle_name,
                        gforce_window_x,
                        gforce_window_y,
                        gforce_threshold_min_x,
                        gforce_threshold_max_x,
                        gforce_threshold_min_y,
                        gforce_threshold_max_y,
                        gforce_value,
                        gforce_threshold_x,
                        gforce_threshold_y,
                        power_up,
                        driving_side,
                        cilinders,
                        engine_capacity,
                        overdue_days,
                        show_alert_overdue_days,
                        events_locked,
                        events_locked_code,
                        events_locked_user,
                        vehicle_assignation_type,
                        vehicle_make,
                        vehicle_model,
                        vehicle_year,
                        vehicle_color,
                        vehicle_vin,
                        plate_tag,
                        plate_tag_renewal,
                        insurer_first_id,
                        insurer_second_id,
                        insurer_first_agent_id,
                        insurer_second_agent_id,
                        license_reference,
                        license_comments,
                        license_start_date,
                        license_end_date,
                        license_remainder_days,
                        inspection_reference,
                        inspection_comments,
                        inspection_start_date,
                        inspection_end_date,
                        inspection_remainder_days,
                        first_insurance_reference,
                        first_insurance_comments,
                        first_insurance_start_date,
                        first_insurance_end_date,
                        first_insurance_remainder_days,
                        second_insurance_reference,
                        second_insurance_comments,
                        second_insurance_start_date,
                        second_insurance_end_date,
                        second_insurance_remainder_days,
                        comments,
                        unused,
                        unused_reasons,
                        image_upload_path,
                        image_delete,
                        last_update};
                rowVehicle_EditRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVehicle_EditRow);
                return rowVehicle_EditRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Vehicle_EditDataTable cln = ((Vehicle_EditDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Vehicle_EditDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnvehicle_id = base.Columns["vehicle_id"];
                this.columnimage_id = base.Columns["image_id"];
                this.columnvehicle_type_id = base.Columns["vehicle_type_id"];
                this.columnodometer_type_id = base.Columns["odometer_type_id"];
                this.columnfuel_type_id = base.Columns["fuel_type_id"];
                this.columnweight_id = base.Columns["weight_id"];
                this.columnengine_measure_type_id = base.Columns["engine_measure_type_id"];
                this.columnlocation_id = base.Columns["location_id"];
                this.columndepartment_id = base.Columns["department_id"];
                this.columndevice_id = base.Columns["device_id"];
                this.columndevice_type = base.Columns["device_type"];
                this.columndevice_id_changed = base.Columns["device_id_changed"];
                this.columndevice_id_previous = base.Columns["device_id_previous"];
                this.columndevice_id_previous_status = base.Columns["device_id_previous_status"];
                this.columndevice_id_d4 = base.Columns["device_id_d4"];
                this.columndevice_id_d4_changed = base.Columns["device_id_d4_changed"];
                this.columndevice_id_d4_previous = base.Columns["device_id_d4_previous"];
                this.columndevice_id_d4_previous_status = base.Columns["device_id_d4_previous_status"];
                this.columnvehicle_name = base.Columns["vehicle_name"];
                this.columngforce_window_x = base.Columns["gforce_window_x"];
                this.columngforce_window_y = base.Columns["gforce_window_y"];
                this.columngforce_threshold_min_x = base.Columns["gforce_threshold_min_x"];
                this.columngforce_threshold_max_x = base.Columns["gforce_threshold_max_x"];
                this.columngforce_threshold_min_y = base.Columns["gforce_threshold_min_y"];
                this.columngforce_threshold_max_y = base.Columns["gforce_threshold_max_y"];
                this.columngforce_value = base.Columns["gforce_value"];
                this.columngforce_threshold_x = base.Columns["gforce_threshold_x"];
                this.columngforce_threshold_y = base.Columns["gforce_threshold_y"];
                this.columnpower_up = base.Columns["power_up"];
                this.columndriving_side = base.Columns["driving_side"];
                this.columncilinders = base.Columns["cilinders"];
                this.columnengine_capacity = base.Columns["engine_capacity"];
                this.columnoverdue_days = base.Columns["overdue_days"];
                this.columnshow_alert_overdue_days = base.Columns["show_alert_overdue_days"];
                this.columnevents_locked = base.Columns["events_locked"];
                this.columnevents_locked_code = base.Columns["events_locked_code"];
                this.columnevents_locked_user = base.Columns["events_locked_user"];
                this.columnvehicle_assignation_type = base.Columns["vehicle_assignation_type"];
                this.columnvehicle_make = base.Columns["vehicle_make"];
                this.columnvehicle_model = base.Columns["vehicle_model"];
                this.columnvehicle_year = base.Columns["vehicle_year"];
                this.columnvehicle_color = base.Columns["vehicle_color"];
                this.columnvehicle_vin = base.Columns["vehicle_vin"];
                this.columnplate_tag = base.Columns["plate_tag"];
                this.columnplate_tag_renewal = base.Columns["plate_tag_renewal"];
                this.columninsurer_first_id = base.Columns["insurer_first_id"];
                this.columninsurer_second_id = base.Columns["insurer_second_id"];
                this.columninsurer_first_agent_id = base.Columns["insurer_first_agent_id"];
                this.columninsurer_second_agent_id = base.Columns["insurer_second_agent_id"];
                this.columnlicense_reference = base.Columns["license_reference"];
                this.columnlicense_comments = base.Columns["license_comments"];
                this.columnlicense_start_date = base.Columns["license_start_date"];
                this.columnlicense_end_date = base.Columns["license_end_date"];
                this.columnlicense_remainder_days = base.Columns["license_remainder_days"];
                this.columninspection_reference = base.Columns["inspection_reference"];
                this.columninspection_comments = base.Columns["inspection_comments"];
                this.columninspection_start_date = base.Columns["inspection_start_date"];
                this.columninspection_end_date = base.Columns["inspection_end_date"];
                this.columninspection_remainder_days = base.Columns["inspection_remainder_days"];
                this.columnfirst_insurance_reference = base.Columns["first_insurance_reference"];
                this.columnfirst_insurance_comments = base.Columns["first_insurance_comments"];
                this.columnfirst_insurance_start_date = base.Columns["first_insurance_start_date"];
                this.columnfirst_insurance_end_date = base.Columns["first_insurance_end_date"];
                this.columnfirst_insurance_remainder_days = base.Columns["first_insurance_remainder_days"];
                this.columnsecond_insurance_reference = base.Columns["second_insurance_reference"];
                this.columnsecond_insurance_comments = base.Columns["second_insurance_comments"];
                this.columnsecond_insurance_start_date = base.Columns["second_insurance_start_date"];
                this.columnsecond_insurance_end_date = base.Columns["second_insurance_end_date"];
                this.columnsecond_insurance_remainder_days = base.Columns["second_insurance_remainder_days"];
                this.columncomments = base.Columns["comments"];
                this.columnunused = base.Columns["unused"];
                this.columnunused_reasons = base.Columns["unused_reasons"];
                this.columnimage_upload_path = base.Columns["image_upload_path"];
                this.columnimage_delete = base.Columns["image_delete"];
                this.columnlast_update = base.Columns["last_update"];
            }
        }
    }
}

#pragma warning restore 1591
