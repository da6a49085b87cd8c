using telbeZo.Models;
using telbeZo.Models.Fleet.Users.PrintList;

namespace telbeZo.Modules.Fleet.Users.PrintList
{
    /// <summary>
    /// The selected users as a printable list, with the columns of the users list.
    /// </summary>
    public class UCMainUsersPrintList : UCStandardReport
    {
        public UCMainUsersPrintList()
        {
            Caption = "Export / Print Users";
        }

        protected override void LoadData()
        {
            // The viewer loads the print model, which copies the selected rows.
            base.LoadData();
            UsersPrintListModel model = GetModel<BaseModel>().Parameter as UsersPrintListModel;
            ListReport report = new ListReport("Users", "Users", model.UsersSource,
                "Title", "title",
                "Name", "full_name",
                "Type", "user_type_str",
                "Account type", "user_accout_type_str",
                "Email", "email",
                "Driver Key", "driver_key",
                "Location", "location_name",
                "Department", "department_name",
                "Age", "age",
                "Experience", "license_age",
                "Phone", "phone1");
            report.LoadData();
            ReportSource = report;
            AddDocumentSource();
        }
    }
}
