namespace telbeZo.DataSets {
    /// <summary>
    /// Sources of the reports ("*Source", filled by CC_Report_Main_View or the central CC_Reports_Get) and the tables each report lays out ("Report*").
    /// </summary>
    public class Reports : global::System.Data.DataSet {
        public Reports() {
            this.DataSetName = "Reports";
            this.Tables.Add("DriversSource");
            this.Tables.Add("VehiclesSource");
            this.Tables.Add("ReviewsSource");
            this.Tables.Add("EventsSource");
            this.Tables.Add("EventsReviewsSource");
            this.Tables.Add("EventsCommentsSource");
            this.Tables.Add("GpsDriversSource");
            this.Tables.Add("GpsVehiclesSource");
            this.Tables.Add("ReportCoach");
            this.Tables.Add("ReportCoachDays");
            this.Tables.Add("ReportEntities");
            this.Tables.Add("ReportEntitiesEvents");
            this.Tables.Add("ReportEntitiesGeneralInfo");
            this.Tables.Add("ReportEntitiesGps");
            this.Tables.Add("ReportEntitiesGpsTimes");
            this.Tables.Add("ReportEntitiesIncidents");
            this.Tables.Add("ReportEntitiesReviews");
            this.Tables.Add("ReportEntitiesReviewsInterval");
            this.Tables.Add("ReportEvents");
            this.Tables.Add("ReportGps");
            this.Tables.Add("ReportIncidents");
            this.Tables.Add("ReportRawData");
            this.Tables.Add("ReportRawDataOverview");
            this.Tables.Add("ReportReviews");
            this.Tables.Add("ReportReviewsDetailed");
            this.Tables.Add("ReportReviewsEventsDetailed");
            this.Tables.Add("ReportScorePercentage");
            this.Tables.Add("ReportScores");
            this.Tables.Add("ReportScoresEntities");
        }
    }
}
