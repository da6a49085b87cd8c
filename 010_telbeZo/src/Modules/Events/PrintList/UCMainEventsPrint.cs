using telbeZo.Models;
using telbeZo.Models.Events.PrintList;

namespace telbeZo.Modules.Events.PrintList
{
    /// <summary>
    /// The selected events as a printable list, with the columns of the events list.
    /// </summary>
    public class UCMainEventsPrint : UCStandardReport
    {
        public UCMainEventsPrint()
        {
            Caption = "Export / Print Events";
        }

        protected override void LoadData()
        {
            // The viewer loads the print model, which copies the selected events (and, for the
            // reviews print, reads their reviews).
            base.LoadData();
            EventsPrintListModel model = GetModel<BaseModel>().Parameter as EventsPrintListModel;
            ListReport report = NewReport(model);
            report.LoadData();
            ReportSource = report;
            AddDocumentSource();
        }

        protected virtual ListReport NewReport(EventsPrintListModel model)
        {
            return new ListReport("Events", "Events", model.EventsSource,
                "Event Type", "event_type_custom_name",
                "Vehicle", "vehicle_name",
                "Driver", "driver_name",
                "Event ID", "brivedor_id",
                "Record Date", "record_date",
                "Max G-Force", "gforce_max",
                "Max Speed", "speed_max",
                "Location", "location_name",
                "Device", "serial_number",
                "Duration", "duration");
        }
    }
}
