using telbeZo.Models;
using telbeZo.Models.Fleet.Users.Details;

namespace telbeZo.Modules.Fleet.Users.Details
{
    /// <summary>
    /// The details of the user shown by the details screen, whose model it is handed, as a
    /// printable report.
    /// </summary>
    public class UCMainUserPrint : UCStandardReport
    {
        public UCMainUserPrint()
        {
            Caption = "Export / Print User";
        }

        protected override void LoadData()
        {
            base.LoadData();
            UserDetailsModel model = GetModel<BaseModel>().Parameter as UserDetailsModel;
            DetailsReport report = new DetailsReport("User " + model.loadParams.fullName, "User_Report_Detailed", model.UserInfoSource,
                "Name", "full_name",
                "Email", "email",
                "Position", "position",
                "Location", "location_name",
                "Department", "department_name",
                "Age", "age",
                "Hire date", "hiredate");
            report.baseModel = model;
            report.LoadData();
            ReportSource = report;
            AddDocumentSource();
        }
    }
}
