using telbeZo.Models.Events.PrintList;

namespace telbeZo.Modules.Events.PrintList
{
    /// <summary>
    /// The selected events as a printable list, each with the names of its reviews.
    /// </summary>
    public class UCMainEventsPrintReviews : UCMainEventsPrint
    {
        public UCMainEventsPrintReviews()
        {
            Caption = "Export Events with Reviews";
        }

        protected override ListReport NewReport(EventsPrintListModel model)
        {
            return new ListReport("Events with Reviews", "Events_Reviews", model.EventsSource,
                "Event Type", "event_type_custom_name",
                "Vehicle", "vehicle_name",
                "Driver", "driver_name",
                "Event ID", "brivedor_id",
                "Record Date", "record_date",
                "Max G-Force", "gforce_max",
                "Max Speed", "speed_max",
                "Location", "location_name",
                "Device", "serial_number",
                "Reviews", "reviews_report");
        }
    }
}
