namespace telbeZo.DataSets {
    /// <summary>
    /// Event types of the events filter ("EventsTypes", built by EventsTypesModel) and their totals ("TotalEvents", filled by CC_Events_Types_Totals_View).
    /// </summary>
    public class EventsTypes : global::System.Data.DataSet {
        public EventsTypes() {
            this.DataSetName = "EventsTypes";
            var eventsTypes = this.Tables.Add("EventsTypes");
            eventsTypes.Columns.Add("event_type", typeof(int));
            eventsTypes.Columns.Add("event_name", typeof(string));
            eventsTypes.Columns.Add("selected", typeof(bool));
            eventsTypes.Columns.Add("total_events", typeof(int));
            this.Tables.Add("TotalEvents");
        }
    }
}
