namespace telbeZo.DataSets {
    /// <summary>
    /// Sources of the reports ("*Source", filled by CC_Report_Main_View or the central CC_Reports_Get) and the
    /// tables each report lays out ("Report*"): the columns the report models fill (the events' and GPS days'
    /// sources those the random data writes, as the procedure gives them); the others take theirs from
    /// the rows or tables copied into them. The overview's templates ("Overview*") are read by the reports screen.
    /// </summary>
    public class Reports : global::System.Data.DataSet {
        public Reports() {
            this.DataSetName = "Reports";
            this.Tables.Add("DriversSource");
            this.Tables.Add("VehiclesSource");
            this.Tables.Add("ReviewsSource");
            AddTable("EventsSource",
                "event_id", typeof(int), "event_type_id", typeof(int), "event_type_custom_name", typeof(string),
                "event_status", typeof(int), "driver_id", typeof(long), "vehicle_id", typeof(int),
                "driver_name", typeof(string), "vehicle_name", typeof(string), "event_date", typeof(global::System.DateTime),
                "event_score", typeof(int), "brivedor_id", typeof(string), "max_speed", typeof(double),
                "max_gforce", typeof(double), "deleted", typeof(sbyte));
            AddTable("EventsReviewsSource", "event_id", typeof(int), "review_id", typeof(int));
            this.Tables.Add("EventsCommentsSource");
            object[] gpsColumns = { "gps_id", typeof(int), "vehicle_id", typeof(int), "driver_id", typeof(int),
                "gps_date", typeof(global::System.DateTime), "max_speed", typeof(decimal), "distance", typeof(decimal),
                "journey_time", typeof(int), "idle_time", typeof(int), "journey_time_higher_speed", typeof(int),
                "journey_time_lower_speed", typeof(int), "stops", typeof(int) };
            AddTable("GpsDriversSource", gpsColumns);
            AddTable("GpsVehiclesSource", gpsColumns);
            AddTable("ReportCoachDays",
                "day1", typeof(global::System.DateTime), "day2", typeof(global::System.DateTime),
                "day3", typeof(global::System.DateTime), "day4", typeof(global::System.DateTime),
                "day5", typeof(global::System.DateTime), "day6", typeof(global::System.DateTime),
                "day7", typeof(global::System.DateTime), "day8", typeof(global::System.DateTime));
            AddTable("ReportEntitiesReviewsInterval",
                "entity_id", typeof(int),
                "review_id", typeof(int),
                "week", typeof(global::System.DateTime),
                "total_events", typeof(int));
            AddTable("ReportRawData",
                "entity_id", typeof(int),
                "entity_name", typeof(string),
                "total_events", typeof(int),
                "total_incidents", typeof(int),
                "total_events_score_4", typeof(int),
                "total_events_score_3", typeof(int),
                "total_events_score_2", typeof(int),
                "total_events_score_1", typeof(int),
                "distance", typeof(decimal),
                "max_speed", typeof(decimal));
            this.Tables.Add("ReportRawDataOverview");
            AddTable("ReportReviewsDetailed",
                "review_id", typeof(int),
                "review_name", typeof(string),
                "compliant_behavior", typeof(bool),
                "entity_name", typeof(string),
                "total_events_last_week", typeof(int),
                "percent_events_last_week", typeof(float),
                "total_events_last_two_weeks", typeof(int),
                "percent_events_last_two_weeks", typeof(float),
                "example_last_week", typeof(string),
                "example_last_week_deleted", typeof(bool),
                "example_last_two_weeks", typeof(string),
                "example_last_two_weeks_deleted", typeof(bool));
            AddTable("ReportReviewsEventsDetailed",
                "review_id", typeof(int),
                "review_name", typeof(string),
                "review_score", typeof(int),
                "event_date", typeof(global::System.DateTime),
                "event_type", typeof(string),
                "brivedor_id", typeof(string),
                "driver_name", typeof(string),
                "vehicle_name", typeof(string),
                "event_deleted", typeof(bool));
            AddTable("ReportScorePercentage",
                "percent_last_week", typeof(float),
                "percent_last_months", typeof(float),
                "score_value", typeof(int));
            this.Tables.Add("OverviewTemplates");
            this.Tables.Add("OverviewTemplate");
            this.Tables.Add("OverviewEventTypes");
            AddTable("ReportIncidents",
                "entity_id", typeof(int),
                "entity_name", typeof(string),
                "total_incidents_last_week", typeof(int),
                "percent_incidents_last_week", typeof(float),
                "example_last_week", typeof(string),
                "example_last_week_deleted", typeof(bool),
                "total_incidents_last_two_weeks", typeof(int),
                "percent_incidents_last_two_weeks", typeof(float),
                "example_last_two_weeks", typeof(string),
                "example_last_two_weeks_deleted", typeof(bool));
            AddTable("ReportEvents",
                "event_type_report", typeof(string),
                "total_events_last_week", typeof(int),
                "percent_events_last_week", typeof(float),
                "total_events_last_two_weeks", typeof(int),
                "percent_events_last_two_weeks", typeof(float));
            AddTable("ReportCoach",
                "entity_id", typeof(int),
                "entity_name", typeof(string),
                "severity_last_week", typeof(int),
                "severity_last_two_weeks", typeof(int),
                "percent_last_week", typeof(float),
                "percent_last_two_weeks", typeof(float),
                "severity1", typeof(int), "severity2", typeof(int), "severity3", typeof(int), "severity4", typeof(int),
                "severity5", typeof(int), "severity6", typeof(int), "severity7", typeof(int), "severity8", typeof(int));
            AddTable("ReportEntities",
                "entity_id", typeof(int),
                "entity_name", typeof(string));
            AddTable("ReportReviews",
                "review_id", typeof(int),
                "review_name", typeof(string),
                "compliant_behavior", typeof(bool),
                "total_events_last_week", typeof(int),
                "percent_events_last_week", typeof(float),
                "total_events_last_two_weeks", typeof(int),
                "percent_events_last_two_weeks", typeof(float),
                "entity_name", typeof(string),
                "example_last_week", typeof(string),
                "example_last_week_deleted", typeof(bool),
                "example_last_two_weeks", typeof(string),
                "example_last_two_weeks_deleted", typeof(bool));
            AddTable("ReportScores",
                "week", typeof(string),
                "score_4", typeof(int),
                "score_3", typeof(int),
                "score_2", typeof(int),
                "score_1", typeof(int),
                "score_total", typeof(int),
                "percent_last_week", typeof(float),
                "percent_last_months", typeof(float),
                "score_value", typeof(int));
            AddTable("ReportScoresEntities",
                "entity_id", typeof(int),
                "entity_name", typeof(string),
                "score_total_interval_1", typeof(int),
                "score_total_interval_2", typeof(int),
                "score_1_interval_1", typeof(int),
                "score_2_interval_1", typeof(int),
                "score_3_interval_1", typeof(int),
                "score_4_interval_1", typeof(int),
                "score_1_interval_2", typeof(int),
                "score_2_interval_2", typeof(int),
                "score_3_interval_2", typeof(int),
                "score_4_interval_2", typeof(int),
                "score_1_percentage_interval_1", typeof(float),
                "score_2_percentage_interval_1", typeof(float),
                "score_3_percentage_interval_1", typeof(float),
                "score_4_percentage_interval_1", typeof(float),
                "score_1_percentage_interval_2", typeof(float),
                "score_2_percentage_interval_2", typeof(float),
                "score_3_percentage_interval_2", typeof(float),
                "score_4_percentage_interval_2", typeof(float));
            AddTable("ReportEntitiesEvents",
                "entity_id", typeof(int),
                "event_type_report", typeof(string),
                "driver_vehicle_name", typeof(string),
                "brivedor_id", typeof(string),
                "event_date", typeof(global::System.DateTime),
                "event_type", typeof(string),
                "event_score", typeof(int),
                "max_speed", typeof(decimal),
                "max_gforce", typeof(decimal),
                "reviews", typeof(string),
                "comments", typeof(string),
                "deleted", typeof(bool));
            AddTable("ReportEntitiesGeneralInfo",
                "entity_id", typeof(int),
                "last_week", typeof(bool),
                "info_key", typeof(string),
                "info_value", typeof(string));
            AddTable("ReportEntitiesGps",
                "entity_id", typeof(int),
                "gps_date", typeof(global::System.DateTime),
                "max_speed", typeof(decimal),
                "distance", typeof(decimal),
                "journey_time", typeof(int),
                "idle_time", typeof(int),
                "journey_time_higher_speed", typeof(int),
                "journey_time_lower_speed", typeof(int),
                "journey_time_percent", typeof(float),
                "idle_time_percent", typeof(float),
                "journey_time_higher_speed_percent", typeof(float),
                "journey_time_lower_speed_percent", typeof(float),
                "stops", typeof(int));
            AddTable("ReportEntitiesGpsTimes",
                "entity_id", typeof(int),
                "current_week", typeof(bool),
                "time_name", typeof(string),
                "time_percent", typeof(float));
            AddTable("ReportEntitiesIncidents",
                "entity_id", typeof(int),
                "week", typeof(string),
                "total_incidents", typeof(int));
            AddTable("ReportEntitiesReviews",
                "entity_id", typeof(int),
                "review_id", typeof(int),
                "review_name", typeof(string),
                "review_score", typeof(int),
                "week", typeof(string),
                "total_events", typeof(int));
            AddTable("ReportGps",
                "entity_id", typeof(int),
                "entity_name", typeof(string),
                "max_speed", typeof(decimal),
                "distance", typeof(decimal),
                "journey_time", typeof(int),
                "idle_time", typeof(int),
                "journey_time_higher_speed", typeof(int),
                "journey_time_lower_speed", typeof(int),
                "journey_time_percent", typeof(float),
                "idle_time_percent", typeof(float),
                "journey_time_higher_speed_percent", typeof(float),
                "journey_time_lower_speed_percent", typeof(float));
        }

        private void AddTable(string name, params object[] columns) {
            var table = this.Tables.Add(name);
            for (int i = 0; i < columns.Length; i += 2) {
                table.Columns.Add((string)columns[i], (global::System.Type)columns[i + 1]);
            }
        }
    }
}
