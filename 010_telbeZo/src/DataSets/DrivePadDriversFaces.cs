namespace telbeZo.DataSets {
    /// <summary>
    /// The DrivePad drivers and their face templates. The columns come from the
    /// procedures' results when the tables are filled; the columns the models write themselves
    /// are declared here.
    /// </summary>
    public class DrivePadDriversFaces : global::System.Data.DataSet {
        public DrivePadDriversFaces() {
            this.DataSetName = "DrivePadDriversFaces";
            // the drivers to pick: CC_Users_Dashboard_View's rows, with what the selection model works out and marks
            TableColumns.Add(this.Tables.Add("DriverSelection"), "age:string", "user_type_str:string", "user_accout_type_str:string",
                "total_faces:int", "total_days:int", "face_thumbnail:string", "selected:bool");
            // the driver being edited: CC_User_View's row, or a new one the editor fills
            TableColumns.Add(this.Tables.Add("DriverEdit"), "user_type:int", "user_accout_type:int", "location_id:int", "department_id:int",
                "title:string", "first_name:string", "last_name:string", "birthdate:DateTime", "license_start_date:DateTime");
            this.Tables.Add("DriversFaces");
            this.Tables.Add("FacesCategories");
        }
    }
}
