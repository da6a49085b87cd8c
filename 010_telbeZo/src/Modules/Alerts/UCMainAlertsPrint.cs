using telbeZo.Models;
using telbeZo.Models.Alerts;

namespace telbeZo.Modules.Alerts
{
    /// <summary>
    /// The unassigned devices of the alerts screen as a printable list.
    /// </summary>
    public class UCMainAlertsPrint : UCStandardReport
    {
        public UCMainAlertsPrint()
        {
            Caption = "Export / Print Alerts";
        }

        protected override void LoadData()
        {
            base.LoadData();
            AlertsModel model = GetModel<BaseModel>().Parameter as AlertsModel;
            ListReport report = new ListReport("Unassigned Devices", "Alerts", model.DevicesUnassignedSource,
                "Serial number", "serial_number",
                "Location", "location_name",
                "Firmware", "firmware_version",
                "Last connection", "last_connection");
            report.LoadData();
            ReportSource = report;
            AddDocumentSource();
        }
    }
}
