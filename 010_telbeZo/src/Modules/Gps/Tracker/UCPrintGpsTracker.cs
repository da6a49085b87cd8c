using telbeZo.Models;
using telbeZo.Models.Gps.Tracker;

namespace telbeZo.Modules.Gps.Tracker
{
    /// <summary>
    /// The route of the GPS tracker screen (its tracks and events of the interval) as a printable
    /// list.
    /// </summary>
    public class UCPrintGpsTracker : UCStandardReport
    {
        public UCPrintGpsTracker()
        {
            Caption = "Export / Print Route report";
        }

        protected override void LoadData()
        {
            base.LoadData();
            GpsTrackerModel model = GetModel<BaseModel>().Parameter as GpsTrackerModel;
            ListReport report = new ListReport("Route report " + model.loadParams.fleetName, "Route_Report", model.PrintableReportSource.Tables["Tracker"],
                "Vehicle", "vehicle_name",
                "Device", "device_serial_number",
                "Driver", "driver_name",
                "Start", "event_record_date",
                "End", "end_date",
                "Event", "event_type_custom_name",
                "Max Speed", "speed_max",
                "Location", "event_location_name");
            report.LoadData();
            ReportSource = report;
            AddDocumentSource();
        }
    }
}
