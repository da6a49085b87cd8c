using telbeZo.Models;
using telbeZo.Models.Fleet.DevicesD4.Details;

namespace telbeZo.Modules.Fleet.DevicesD4.Details
{
    /// <summary>
    /// The details of the D4 device shown by the details screen, whose model it is handed, as a
    /// printable report.
    /// </summary>
    public class UCMainD4Print : UCStandardReport
    {
        public UCMainD4Print()
        {
            Caption = "Export / Print D4 Device";
        }

        protected override void LoadData()
        {
            base.LoadData();
            DeviceDetailsModel model = GetModel<BaseModel>().Parameter as DeviceDetailsModel;
            DetailsReport report = new DetailsReport("Device " + model.loadParams.serialNumber, "D4_Report_Detailed", model.DeviceInfoSource,
                "Serial number", "serial_number",
                "Description", "description",
                "Location", "location_name",
                "Last connection", "last_connection",
                "Days", "total_days_str",
                "Vehicle", "vehicle_name",
                "Vehicle location", "vehicle_location",
                "Vehicle department", "vehicle_department",
                "Vehicle type", "vehicle_type",
                "Vehicle make", "vehicle_make",
                "Vehicle model", "vehicle_model");
            report.baseModel = model;
            report.LoadData();
            ReportSource = report;
            AddDocumentSource();
        }
    }
}
