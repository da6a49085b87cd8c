namespace telbeZo.DataSets {
    /// <summary>
    /// Event types of the events filter ("EventsTypes") and their totals ("TotalEvents"); columns come from the procedures that fill them.
    /// </summary>
    public class EventsTypes : global::System.Data.DataSet {
        public EventsTypes() {
            this.DataSetName = "EventsTypes";
            this.Tables.Add("EventsTypes");
            this.Tables.Add("TotalEvents");
        }
    }
}
