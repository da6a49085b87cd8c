namespace telbeZo.DataSets {
    /// <summary>
    /// The users' logins, whose columns come from the procedure's result when filled, and the
    /// one-line search table with the columns its model writes.
    /// </summary>
    public class LoginHistory : global::System.Data.DataSet {
        public LoginHistory() {
            this.DataSetName = "LoginHistory";
            this.Tables.Add("LoginHistory");
            global::System.Data.DataTable search = this.Tables.Add("LoginHistorySearch");
            search.Columns.Add("user_id", typeof(int));
            search.Columns.Add("location_id", typeof(int));
            search.Columns.Add("today", typeof(bool));
            search.Columns.Add("last_week", typeof(bool));
            search.Columns.Add("last_month", typeof(bool));
            search.Columns.Add("interval_days", typeof(bool));
            search.Columns.Add("start_date", typeof(global::System.DateTime));
            search.Columns.Add("end_date", typeof(global::System.DateTime));
            search.Columns.Add("source", typeof(int));
        }
    }
}
