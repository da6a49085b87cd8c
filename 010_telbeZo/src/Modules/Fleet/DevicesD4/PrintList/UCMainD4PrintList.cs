using telbeZo.Models;
using telbeZo.Models.Fleet.DevicesD4.PrintList;

namespace telbeZo.Modules.Fleet.DevicesD4.PrintList
{
    /// <summary>
    /// The selected D4 devices as a printable list, with the columns of the D4 devices list.
    /// </summary>
    public class UCMainD4PrintList : UCStandardReport
    {
        public UCMainD4PrintList()
        {
            Caption = "Export / Print D4 Devices";
        }

        protected override void LoadData()
        {
            // The viewer loads the print model, which copies the selected rows.
            base.LoadData();
            DevicesPrintListModel model = GetModel<BaseModel>().Parameter as DevicesPrintListModel;
            ListReport report = new ListReport("D4 Devices", "D4_Devices", model.DevicesSource,
                "Serial Number", "serial_number",
                "Vehicle", "vehicle_name",
                "Last Connection", "last_connection",
                "Location", "location_name");
            report.LoadData();
            ReportSource = report;
            AddDocumentSource();
        }
    }
}
