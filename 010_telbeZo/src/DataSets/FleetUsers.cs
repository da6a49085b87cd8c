namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the FleetUsers screens by name; their columns come from the procedures that fill them,
    /// and the columns the models write themselves are declared here.
    /// </summary>
    public class FleetUsers : global::System.Data.DataSet {
        public FleetUsers() {
            this.DataSetName = "FleetUsers";
            TableColumns.Add(this.Tables.Add("Users"), "age:string", "license_age:string", "user_type_str:string", "user_accout_type_str:string",
                "total_faces:int", "face_thumbnail:string");
            // the person being edited: CC_User_View's row, or a new one the editor fills
            TableColumns.Add(this.Tables.Add("User_Edit"), "user_id:int", "user_guid:string", "user_type:int", "user_accout_type:int", "email:string",
                "original_email:string", "password:string", "location_id:int", "location_name:string", "department_id:int", "department_name:string",
                "title:string", "first_name:string", "last_name:string", "full_name:string", "position:string", "birthdate:DateTime", "hiredate:DateTime",
                "inactive_temporary:bool", "inactive_temporary_reasons:string", "certifications:string", "comments:string", "emergency_info:string",
                "address:string", "city:string", "state:string", "country:string", "zip:string", "phone1:string", "phone2:string",
                "driver_key_id:int", "driver_key:string", "driver_key_id_changed:bool",
                "license_reference:string", "license_comments:string", "license_start_date:DateTime", "license_end_date:DateTime", "license_remainder_days:int",
                "health_reference:string", "health_comments:string", "health_start_date:DateTime", "health_end_date:DateTime", "health_remainder_days:int",
                "image_id:int", "image_upload_path:string", "image_delete:bool", "history_log:string", "history_date:DateTime", "last_update:bytes");
            this.Tables.Add("UsersFaces");
            // the details screen: the person's row as shown, and the totals CC_User_View_Details fills
            TableColumns.Add(this.Tables.Add("User_Info"), "user_type", "user_accout_type", "email", "image_id", "location_id", "title", "full_name",
                "location_name", "department_name", "position", "hiredate", "age:string", "inactive_temporary", "inactive_temporary_reasons", "certifications",
                "comments", "emergency_info", "address", "city", "state", "country", "zip", "phone1", "phone2", "driver_key", "license_reference",
                "license_comments", "license_start_date", "license_end_date", "license_remainder_days", "health_reference", "health_comments",
                "health_start_date", "health_end_date", "health_remainder_days", "history_log", "history_date");
            this.Tables.Add("User_Details");
        }
    }
}
