namespace telbeZo.DataSets {
    /// <summary>
    /// An event made from a GPS track: the one line the create-event screen fills and edits (its
    /// lists of events and GPS files held as they are), and the events of the track, whose columns
    /// come from the procedure's result when filled.
    /// </summary>
    public class GpsCreateEvent : global::System.Data.DataSet {
        public GpsCreateEvent() {
            this.DataSetName = "GpsCreateEvent";
            TableColumns.Add(this.Tables.Add("Event_Gps"), "device_id:int", "vehicle_id:int", "driver_id:int", "start_time:DateTime", "end_time:DateTime",
                "max_speed:decimal", "avg_speed:decimal", "comments:string", "event_list", "gps_files");
            this.Tables.Add("Event_Gps_List");
        }
    }
}
