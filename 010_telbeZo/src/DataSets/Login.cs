namespace telbeZo.DataSets {
    /// <summary>
    /// The six result sets of CC_Login, in the order the procedure returns them. The columns come
    /// from the procedure's result when the tables are filled.
    /// </summary>
    public class Login : global::System.Data.DataSet {
        public Login() {
            this.DataSetName = "Login";
            this.Tables.Add("Info");
            this.Tables.Add("PermsLoc");
            this.Tables.Add("PermsDep");
            this.Tables.Add("EventTypes");
            this.Tables.Add("GpsCoordinates");
            this.Tables.Add("CustomFilesTypes");
        }
    }
}
