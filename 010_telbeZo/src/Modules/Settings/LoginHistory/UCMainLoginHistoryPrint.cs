using telbeZo.Models;
using telbeZo.Models.Settings.LoginHistory;

namespace telbeZo.Modules.Settings.LoginHistory
{
    /// <summary>
    /// The logins of the login history search as a printable list.
    /// </summary>
    public class UCMainLoginHistoryPrint : UCStandardReport
    {
        public UCMainLoginHistoryPrint()
        {
            Caption = "Export / Print Login History";
        }

        protected override void LoadData()
        {
            // The viewer reloads the history screen's model with its search.
            base.LoadData();
            LoginHistoryModel model = GetModel<BaseModel>().Parameter as LoginHistoryModel;
            ListReport report = new ListReport("Login History", "Login_History", model.HistorySource,
                "User", "full_name",
                "Email", "email",
                "Location", "location_name",
                "Login", "login_date",
                "Logout", "logout_date",
                "Time", "total_time");
            report.LoadData();
            ReportSource = report;
            AddDocumentSource();
        }
    }
}
