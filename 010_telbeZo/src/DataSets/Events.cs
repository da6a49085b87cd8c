namespace telbeZo.DataSets {
    /// <summary>
    /// Events of a search ("Events", filled by the CC_Event__*_View procedures), their totals
    /// ("Totals"), the scores and reviews to filter by ("Scores", "Reviews") and the one-row search line ("SearchEvents") the procedures' parameters are built from.
    /// </summary>
    public class Events : global::System.Data.DataSet {
        public Events() {
            this.DataSetName = "Events";
            this.Tables.Add("Events");
            this.Tables.Add("Totals");
            this.Tables.Add("Scores");
            this.Tables.Add("Reviews");
            var search = this.Tables.Add("SearchEvents");
            foreach (string name in new[] { "all_days", "today", "last_three_days", "last_seven_days", "last_month", "interval_days",
                                            "all_times", "interval_times", "search_by_record_date", "search_by_download_date",
                                            "new_events", "event_high_scores", "locked_events", "sleep_events", "unassigned_keys_events",
                                            "extended_video_events", "event_video_d4", "all_reviews_search" }) {
                search.Columns.Add(name, typeof(bool));
            }
            foreach (string name in new[] { "start_date", "end_date", "start_time", "end_time" }) {
                search.Columns.Add(name, typeof(global::System.DateTime));
            }
            foreach (string name in new[] { "device_id", "vehicle_id", "driver_id", "location_id", "location_id_download",
                                            "department_id", "event_status", "event_score_id" }) {
                search.Columns.Add(name, typeof(int));
            }
            foreach (string name in new[] { "g_force_between_start", "g_force_between_end", "g_force_higher_value",
                                            "max_speed_between_start", "max_speed_between_end", "max_speed_higher_value" }) {
                search.Columns.Add(name, typeof(decimal));
            }
            search.Columns.Add("brivedor_id", typeof(string));
            // The print list: copies of the selected events (with their columns) and the names of
            // their reviews, from CC_Event_Reviews_Report.
            this.Tables.Add("EventsList").Columns.Add("reviews_report", typeof(string));
            var reviewsReport = this.Tables.Add("EventsReviewsReport");
            reviewsReport.Columns.Add("event_id", typeof(int));
            reviewsReport.Columns.Add("review_name", typeof(string));
        }
    }
}
