namespace telbeZo.DataSets {
    /// <summary>
    /// An event made from a GPS track: the event and its coordinates. The columns come from the
    /// procedures' results when the tables are filled.
    /// </summary>
    public class GpsCreateEvent : global::System.Data.DataSet {
        public GpsCreateEvent() {
            this.DataSetName = "GpsCreateEvent";
            this.Tables.Add("Event_Gps");
            this.Tables.Add("Event_Gps_List");
        }
    }
}
