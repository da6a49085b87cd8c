using System.Data;
using quaviVia.Settings;

namespace telbeZo.Models.Events.Delete
{
    /// <summary>
    /// One event to delete: its ID and its files in the events folder of its serial number.
    /// </summary>
    internal class DeleteEvent
    {
        public int eventID { get; private set; }
        public string serialNumber { get; private set; }
        public string eventFileName { get; private set; }
        public string eventImageFileName { get; private set; }

        public DeleteEvent(DataRow EventLine)
        {
            this.eventID = EventLine.GetValue<int>("event_id").Value;
            this.serialNumber = EventLine.GetText("serial_number");
            this.eventFileName = EventLine.GetText("event_filename");
            this.eventImageFileName = EventLine.GetText("event_image_filename");
        }
    }
}
