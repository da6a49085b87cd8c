namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the reviews screens by name; their columns come from the procedures that fill them.
    /// </summary>
    public class EventsReviews : global::System.Data.DataSet {
        public EventsReviews() {
            this.DataSetName = "EventsReviews";
            this.Tables.Add("Event");
            this.Tables.Add("ReviewsTree");
            this.Tables.Add("Reviews");
            this.Tables.Add("ReviewsComments");
            this.Tables.Add("Speed");
            this.Tables.Add("GForceX");
            this.Tables.Add("GForceY");
            this.Tables.Add("GForceZ");
            this.Tables.Add("Scores");
            this.Tables.Add("TrackerInfo");
            this.Tables.Add("TrackerInfoGeneral");
        }
    }
}
