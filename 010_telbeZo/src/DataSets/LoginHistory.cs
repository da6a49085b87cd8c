namespace telbeZo.DataSets {
    /// <summary>
    /// The users' logins and the search lists. The columns come from the
    /// procedures' results when the tables are filled.
    /// </summary>
    public class LoginHistory : global::System.Data.DataSet {
        public LoginHistory() {
            this.DataSetName = "LoginHistory";
            this.Tables.Add("LoginHistory");
            this.Tables.Add("LoginHistorySearch");
        }
    }
}
