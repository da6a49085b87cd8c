/*
 * Builds reports. LoadReport checks the loader, raises OnBeforePrint and sets progress to zero,
 * then starts a background task. The task clears the shared Reports data set, loads data for the
 * primary interval through ReportInput, and runs one or more report builders (ReportScores,
 * ReportGps and the rest) for the requested report type. Every builder shares DataSource, the
 * entity info held by ReportInput, and the language dictionary. Each builder's finished output is
 * forwarded unchanged through OnLaunchReport, and its progress is rescaled into one overall
 * percentage. reportPercent must be set before each builder's LoadData, because WriteProgress
 * reads it to size that builder's part of the bar.
 */
using System;
using System.Collections.Generic;
using telbeZo.Common.Language;
using telbeZo.Common;
using DevExpress.XtraReports.UI;
using telbeZo.Models.Reports.Coach;
using telbeZo.Models.Reports.Entities;
using telbeZo.Models.Reports.Events;
using telbeZo.Models.Reports.Gps;
using telbeZo.Models.Reports.Incidents;
using telbeZo.Models.Reports.Reviews;
using telbeZo.Models.Reports.Scores;
using telbeZo.Models.Reports.ScoresEnitities;
using telbeZo.Models.Reports.RawData;
using telbeZo.Models.Reports.ReviewsEventsDetailed;
using telbeZo.Models.Reports.Overview;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace telbeZo.Models.Reports.Base
{
    public class ReportModel : BaseModel
    {
        /// <summary>
        /// OnLaunchReport, OnAfterPrint and most progress and error events are raised inside the
        /// task started by LoadReport, not on the caller's thread. A WinForms handler must marshal
        /// to the UI thread before it touches controls.
        /// </summary>
        internal event EventHandler<ReportOutputArgs> OnLaunchReport;
        internal event EventHandler<ReportProgressArgs> OnProgressReport;
        internal event EventHandler<ReportErrorArgs> OnErrorReport;
        internal event EventHandler OnBeforePrint;
        internal event EventHandler OnAfterPrint;

        /// <summary>
        /// Only the loadParams setter writes these flags. searchInputType checks isManagedService
        /// before isRawData.
        /// </summary>
        bool isManagedService, isRawData;
        /// <summary>
        /// Every builder is given this dictionary, and its Id is passed to ReportInput.LoadData.
        /// </summary>
        internal LanguageDictionary languageDictionary;
        /// <summary>
        /// Owns the entity info and loads data into the same DataSource the builders read. Its
        /// ReportPercent is the part of the bar used up by data loading.
        /// </summary>
        ReportInput reportInput;
        /// <summary>
        /// reportPercent is the share given to the builder that is running now. currentPercent is
        /// the overall percent already finished; it starts at reportInput.ReportPercent once
        /// loading ends.
        /// </summary>
        int reportPercent, currentPercent;

        /// <summary>
        /// This property can only be set. An inputType other than the three checked leaves both
        /// flags as they were, and a null fleetID keeps the previous entity ID and name, so values
        /// carry over from earlier loads.
        /// </summary>
        internal LoadParams loadParams
        {
            set
            {
                reportEntityInfo.FleetType = value.fleetType;

                if (value.inputType == LoadParams.InputType.Regular_Report)
                {
                    isManagedService = false;
                    isRawData = false;
                }
                else if (value.inputType == LoadParams.InputType.Managed_Service)
                {
                    isManagedService = true;
                    isRawData = false;
                }
                else if (value.inputType == LoadParams.InputType.Raw_Data)
                {
                    isManagedService = false;
                    isRawData = true;
                }

                if (value.fleetID != null)
                {
                    // EntityID and LocalEntityID both take the fleet ID. A non-null EntityID makes
                    // searchInputType return Entities unless a flag is set.
                    reportEntityInfo.EntityID = value.fleetID.Value;
                    reportEntityInfo.LocalEntityID = value.fleetID.Value;
                    reportEntityInfo.EntityName = value.fleetName;
                }
            }
        }

        internal FleetType fleetType
        {
            get { return reportEntityInfo.FleetType; }
            set { reportEntityInfo.FleetType = value; }
        }

        /// <summary>
        /// Checks in a fixed order. If isManagedService is true the result is Managed_Service even
        /// when EntityID is set. Client_Report is returned only when neither flag is set and
        /// EntityID is null.
        /// </summary>
        internal SearchInputType searchInputType
        {
            get
            {
                if (isManagedService)
                    return SearchInputType.Managed_Service;
                else if (isRawData)
                    return SearchInputType.Raw_Data;
                else if (reportEntityInfo.EntityID != null)
                    return SearchInputType.Entities;
                else
                    return SearchInputType.Client_Report;
            }
        }

        /// <summary>
        /// The entity info lives inside reportInput, so writes made through loadParams and
        /// fleetType are seen by ReportInput.LoadData and by every builder given this object.
        /// </summary>
        ReportEntityInfo reportEntityInfo
        {
            get { return reportInput.reportEntityInfo; }
        }

        public ReportModel()
        {
            // One data set is created per model and reused on every load. ReportInput writes into
            // it and the builders read from it.
            DataSource = new DataSets.Reports();

            reportInput = new ReportInput(DataSource);
            // Progress from data loading is passed on as an absolute percent and is not rescaled
            // the way builder progress is.
            reportInput.OnProgressReport += (object sender, ReportProgressArgs e) => WriteProgress(e.currentPercent);

            languageDictionary = new LanguageDictionary();
        }

        internal void LoadReport(ReportLoader loader)
        {
            // If neither startDate nor months is given, the method returns without raising any
            // event. Past this check at least one of them is set, which the later .Value calls
            // depend on.
            if (loader.startDate == null && loader.months == null)
                return;

            try
            {
                if (OnBeforePrint != null)
                    OnBeforePrint(this, new EventArgs());
                WriteProgress(0);

                // Runs on the caller's thread, before the task is queued.
                reportInput.RunProgress(loader.loadDataType);

                // LoadReport returns as soon as the task is queued. The task is not returned or
                // awaited, so listeners learn that it finished only through OnAfterPrint or
                // OnErrorReport.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // Removes the rows left by an earlier run before new data is loaded.
                        DataSource.Clear();

                        ReportIntervals reportIntervals;
                        // months takes priority when both values are set. A month count uses the
                        // report type's own interval rules; otherwise startDate through
                        // selectedDate forms an explicit range.
                        if (loader.months != null)
                            reportIntervals = GetReportIntervals(loader.reportType, loader.selectedDate, loader.months.Value);
                        else
                            reportIntervals = GetReportIntervals(loader.startDate.Value, loader.selectedDate);

                        string errorText;
                        // Only the primary interval is loaded here; each builder works out its own
                        // intervals later. A failure comes back as false with errorText, not as an
                        // exception.
                        bool success = reportInput.LoadData(loader.reportType, reportIntervals.PrimaryInterval, loader.loadDataType, loader.customerUid, loader.locationUid, loader.departmentUid, languageDictionary.Id, out errorText);
                        // Sets the progress baseline. Builder progress is added on top of the
                        // percent that data loading used.
                        currentPercent = reportInput.ReportPercent;

                        // The builders run even when success is false. The error is raised after
                        // OnAfterPrint.
                        if (loader.months != null)
                            LaunchReport(loader);
                        else
                            LaunchReportRawData(loader.reportType, loader.startDate.Value, loader.selectedDate);

                        if (OnAfterPrint != null)
                            OnAfterPrint(this, new EventArgs());
                        if (!success)
                            WriteError(errorText);
                    }
                    catch (Exception ex)
                    {
                        // Every account is told that the report failed, but only BrivedorUser
                        // accounts get the exception's message.
                        if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
                            WriteError(ex.Message);
                        else
                            WriteError(string.Empty);
                    }
                });
            }
            catch (Exception ex)
            {
                // This catch sees only exceptions from the synchronous part: OnBeforePrint
                // handlers, the zero-progress event, RunProgress and queuing the task. Accounts
                // other than BrivedorUser get no error event from here.
                if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
                    WriteError(ex.Message);
            }
        }

        /// <summary>
        /// Picks the builders for the report type and gives each one a share of the post-load bar.
        /// A report type not listed here builds nothing.
        /// </summary>
        void LaunchReport(ReportLoader loader)
        {
            var reportType = loader.reportType;
            var selectedDate = loader.selectedDate;
            var months = loader.months.Value;

            if (reportType == ReportType.Scores)
                LaunchReportScores(selectedDate, months, ReportTypeScores.All, 100);
            else if (reportType == ReportType.Reviews)
                LaunchReportReviews(selectedDate, months, ReportTypeReviews.All, loader.showOnlyReviewedEventsInEventsReport, 100);
            else if (reportType == ReportType.Reviews_Events_Detailed)
                LaunchReportReviewsEventsDetailed(selectedDate, months, 100);
            else if (reportType == ReportType.Coach)
                LaunchReportCoach(selectedDate, months, 100);
            else if (reportType == ReportType.Incidents)
                LaunchReportIncidents(selectedDate, months, true, 100);
            else if (reportType == ReportType.Gps_Idle_Time)
                LaunchReportGpsIdleTime(selectedDate, months, true, 100);
            else if (reportType == ReportType.Overview)
            {
                // The as-cast gives null when extraData is not a ReportOverviewData, and that null
                // is passed on to the overview builder.
                var data = loader.extraData as ReportOverviewData;
                LaunchReportOverview(selectedDate, months, 100, data);
            }
            else if (reportType == ReportType.Entities)
                LaunchReportEntities(selectedDate, months, 100);
            else if (reportType == ReportType.All)
            {
                // Each of the five reports is given 20. A launcher may split its share again for a
                // follow-up report.
                LaunchReportScores(selectedDate, months, ReportTypeScores.All, 20);
                LaunchReportReviews(selectedDate, months, ReportTypeReviews.All, loader.showOnlyReviewedEventsInEventsReport, 20);
                // false means no follow-up entities report for incidents in the combined run, so
                // incidents keeps its full 20.
                LaunchReportIncidents(selectedDate, months, false, 20);
                LaunchReportCoach(selectedDate, months, 20);
                LaunchReportGpsIdleTime(selectedDate, months, true, 20);
            }
            else if (reportType == ReportType.Managed_Service)
            {
                // Centralized scores skip the entities follow-up, and the GPS report gets false
                // for showAllEntities.
                LaunchReportScores(selectedDate, months, ReportTypeScores.Centralized, 25);
                LaunchReportReviews(selectedDate, months, ReportTypeReviews.Centralized, loader.showOnlyReviewedEventsInEventsReport, 25);
                LaunchReportCoach(selectedDate, months, 25);
                LaunchReportGpsIdleTime(selectedDate, months, false, 25);
            }
        }

        /// <summary>
        /// Used when months is null. Only Raw_Data builds anything; any other type stops after data
        /// loading.
        /// </summary>
        void LaunchReportRawData(ReportType reportType, DateTime startDate, DateTime endDate)
        {
            if (reportType == ReportType.Raw_Data)
                LaunchReportRawData(startDate, endDate, 100);
        }

        /// <summary>
        /// For All, the share is split in half between scores and a scores-entities follow-up;
        /// Centralized keeps the whole share. Example: 20 becomes 10 for scores, then 10 for
        /// entities.
        /// </summary>
        void LaunchReportScores(DateTime selectedDate, int months, ReportTypeScores reportType, int reportPercent)
        {
            if (reportType == ReportTypeScores.All)
                this.reportPercent = reportPercent / 2;
            else
                this.reportPercent = reportPercent;

            // Intervals are worked out again here by the Scores rules, not taken from the ones
            // LoadReport used.
            var reportIntervals = GetReportIntervals(ReportType.Scores, selectedDate, months);

            var reportScores = new ReportScores(DataSource, reportEntityInfo, reportIntervals, languageDictionary);
            reportScores.OnLaunchReport += LaunchReport;
            reportScores.OnProgressReport += WriteProgress;
            reportScores.LoadData();

            if (reportType == ReportTypeScores.All)
                LaunchReportScoresEntities(selectedDate, months, this.reportPercent);
        }

        void LaunchReportScoresEntities(DateTime selectedDate, int months, int reportPercent)
        {
            this.reportPercent = reportPercent;

            var reportIntervals = GetReportIntervals(ReportType.Scores, selectedDate, months);

            var reportEntities = new ReportScoresEntities(DataSource, reportEntityInfo, reportIntervals, languageDictionary);
            reportEntities.OnLaunchReport += LaunchReport;
            reportEntities.OnProgressReport += WriteProgress;
            reportEntities.LoadData();
        }

        /// <summary>
        /// The reviews builder gets half of the share. The events report that follows is passed the
        /// parameter reportPercent, not the halved field.
        /// </summary>
        void LaunchReportReviews(DateTime selectedDate, int months, ReportTypeReviews reportType, bool showOnlyReviewedEventsInEventsReport, int reportPercent)
        {
            this.reportPercent = reportPercent / 2;

            var reportIntervals = GetReportIntervals(ReportType.Reviews, selectedDate, months);

            var reportReviews = new ReportReviews(DataSource, reportEntityInfo, reportIntervals, languageDictionary, reportType);
            reportReviews.OnLaunchReport += LaunchReport;
            reportReviews.OnProgressReport += WriteProgress;
            reportReviews.LoadData();

            // Runs after reportReviews.LoadData, so the events report's progress is counted after
            // the reviews report's.
            LaunchReportEvents(selectedDate, months, reportPercent, showOnlyReviewedEventsInEventsReport);
        }

        void LaunchReportReviewsEventsDetailed(DateTime selectedDate, int months,int reportPercent)
        {
            this.reportPercent = reportPercent;

            var reportIntervals = GetReportIntervals(ReportType.Reviews_Events_Detailed, selectedDate, months);

            var reportReviewsEventsDetailed = new ReportReviewsEventsDetailed(DataSource, reportEntityInfo, reportIntervals, languageDictionary);
            reportReviewsEventsDetailed.OnLaunchReport += LaunchReport;
            reportReviewsEventsDetailed.OnProgressReport += WriteProgress;
            reportReviewsEventsDetailed.LoadData();

        }

        /// <summary>
        /// Uses the Reviews interval rules. showOnlyReviewedEvents is passed straight to
        /// ReportEvents.
        /// </summary>
        void LaunchReportEvents(DateTime selectedDate, int months, int reportPercent,bool showOnlyReviewedEvents)
        {
            this.reportPercent = reportPercent;

            var reportIntervals = GetReportIntervals(ReportType.Reviews, selectedDate, months);

            var reportEvents = new ReportEvents(DataSource, reportEntityInfo, reportIntervals, languageDictionary,showOnlyReviewedEvents);
            reportEvents.OnLaunchReport += LaunchReport;
            reportEvents.OnProgressReport += WriteProgress;
            reportEvents.LoadData();
        }

        /// <summary>
        /// Coach gets half of the share, and the entities follow-up gets the same half.
        /// </summary>
        void LaunchReportCoach(DateTime selectedDate, int months, int reportPercent)
        {
            this.reportPercent = reportPercent / 2;

            var reportIntervals = GetReportIntervals(ReportType.Coach, selectedDate, months);

            var reportCoach = new ReportCoach(DataSource, reportEntityInfo, reportIntervals, languageDictionary);
            reportCoach.OnLaunchReport += LaunchReport;
            reportCoach.OnProgressReport += WriteProgress;
            reportCoach.LoadData();

            // GetEntitiesList is read only after reportCoach.LoadData has run.
            LaunchReportEntities(selectedDate, months, reportCoach.GetEntitiesList, ReportTypeEntity.Events, this.reportPercent);
        }

        /// <summary>
        /// When launchReportEntitites is true the share is halved and an entities report follows.
        /// Otherwise the incidents report keeps the whole share.
        /// </summary>
        void LaunchReportIncidents(DateTime selectedDate, int months, bool launchReportEntitites, int reportPercent)
        {
            if (launchReportEntitites)
                this.reportPercent = reportPercent / 2;
            else
                this.reportPercent = reportPercent;

            var reportIntervals = GetReportIntervals(ReportType.Incidents, selectedDate, months);

            var reportCoach = new ReportIncidents(DataSource, reportEntityInfo, reportIntervals, languageDictionary);
            reportCoach.OnLaunchReport += LaunchReport;
            reportCoach.OnProgressReport += WriteProgress;
            reportCoach.LoadData();

            if (launchReportEntitites)
                LaunchReportEntities(selectedDate, months, reportCoach.GetEntitiesList, ReportTypeEntity.Incidents, this.reportPercent);
        }

        /// <summary>
        /// Always halves the share, because an entities report always follows. showAllEntities is
        /// passed to ReportGps.
        /// </summary>
        void LaunchReportGpsIdleTime(DateTime selectedDate, int months, bool showAllEntities, int reportPercent)
        {
            this.reportPercent = reportPercent / 2;

            var reportIntervals = GetReportIntervals(ReportType.Gps_Idle_Time, selectedDate, months);

            var reportGps = new ReportGps(DataSource, reportEntityInfo, reportIntervals, languageDictionary, showAllEntities);
            reportGps.OnLaunchReport += LaunchReport;
            reportGps.OnProgressReport += WriteProgress;
            reportGps.LoadData();

            LaunchReportEntities(selectedDate, months, reportGps.GetEntitiesList, ReportTypeEntity.Gps, this.reportPercent);
        }

        /// <summary>
        /// data may be null (see the as-cast in LaunchReport).
        /// </summary>
        void LaunchReportOverview(DateTime selectedDate, int months, int reportPercent, ReportOverviewData data)
        {
            this.reportPercent = reportPercent;
            var reportIntervals = GetReportIntervals(ReportType.Overview, selectedDate, months);

            var reportOverview = new ReportOverview(DataSource, reportEntityInfo, reportIntervals, languageDictionary, data);
            reportOverview.OnLaunchReport += LaunchReport;
            reportOverview.OnProgressReport += WriteProgress;
            reportOverview.LoadData();
        }

        /// <summary>
        /// Builds an entities report over the Entities intervals. The caller's entity list and
        /// ReportTypeEntity are passed to ReportEntities.
        /// </summary>
        void LaunchReportEntities(DateTime selectedDate, int months, List<int> CoachEntities, ReportTypeEntity reportType, int reportPercent)
        {
            this.reportPercent = reportPercent;

            var reportIntervals = GetReportIntervals(ReportType.Entities, selectedDate, months);

            var reportEntities = new ReportEntities(DataSource, reportEntityInfo, reportIntervals, languageDictionary, CoachEntities, reportType);
            reportEntities.OnLaunchReport += LaunchReport;
            reportEntities.OnProgressReport += WriteProgress;
            reportEntities.LoadData();
        }

        void LaunchReportEntities(DateTime selectedDate, int months, int reportPercent)
        {
            // The stand-alone Entities report uses an empty list and ReportTypeEntity.All.
            LaunchReportEntities(selectedDate, months, new List<int>(), ReportTypeEntity.All, reportPercent);
        }

        /// <summary>
        /// Uses an explicit start-to-end interval with no secondary interval and takes the whole
        /// share.
        /// </summary>
        void LaunchReportRawData(DateTime startDate, DateTime endDate, int reportPercent)
        {
            this.reportPercent = reportPercent;

            var reportIntervals = GetReportIntervals(startDate, endDate);

            var reportRawData = new ReportRawData(DataSource, reportEntityInfo, reportIntervals, languageDictionary);
            reportRawData.OnLaunchReport += LaunchReport;
            reportRawData.OnProgressReport += WriteProgress;
            reportRawData.LoadData();

        }

        /// <summary>
        /// Passes on the builder as sender, so listeners receive the builder and its
        /// ReportOutputArgs, not this model.
        /// </summary>
        void LaunchReport(object sender, ReportOutputArgs e)
        {
            if (OnLaunchReport != null)
                OnLaunchReport(sender, e);
        }

        /// <summary>
        /// Maps a builder's 0–100 onto its part of the range left after data loading. Example:
        /// loading used 40 and reportPercent is 50, so maxPercent = 50*60/100 = 30. A builder
        /// report of 50 gives 50*30/100 = 15, shown as baseline + 15. Integer division truncates at
        /// each step.
        /// </summary>
        void WriteProgress(object sender, ReportProgressArgs e)
        {
            int maxPercent = reportPercent * (100 - reportInput.ReportPercent) / 100;
            int currentPercent = e.currentPercent * maxPercent / 100;
            int totalPercent = this.currentPercent + currentPercent;

            WriteProgress(totalPercent);

            // Moves the baseline forward when this builder reaches its full slice, which needs a
            // report of 100 when maxPercent is above 0. A builder that reports 100 twice moves it
            // twice; one that never reaches 100 leaves it unchanged.
            if (currentPercent == maxPercent)
                this.currentPercent += maxPercent;
        }

        void WriteProgress(int percent)
        {
            // Sender is this model and the percent is overall, not per builder.
            if (OnProgressReport != null)
                OnProgressReport(this, new ReportProgressArgs(percent));
        }

        void WriteError(string error)
        {
            // The text can be empty; the exception catch in LoadReport sends string.Empty to
            // accounts other than BrivedorUser.
            if (OnErrorReport != null)
                OnErrorReport(this, new ReportErrorArgs(error));
        }

        /// <summary>
        /// Interval rules by report type. The secondary interval is one Week except for All and the
        /// default case, where it stays null. months is used only by Scores, Entities and the
        /// default case.
        /// </summary>
        static ReportIntervals GetReportIntervals(ReportType reportType, DateTime selectedDate, int months)
        {
            ReportInterval primaryInterval, secondaryInterval = null;

            switch (reportType)
            {
                case ReportType.Scores:
                    // Example: months 3 gives a Month interval with 3, while months 1 gives a Week
                    // interval with 2. Entities below follows the same rule.
                    if (months > 1)
                        primaryInterval = new ReportInterval(selectedDate, IntervalType.Month, months);
                    else
                        primaryInterval = new ReportInterval(selectedDate, IntervalType.Week, 2);
                    secondaryInterval = new ReportInterval(selectedDate, IntervalType.Week);
                    break;

                case ReportType.Reviews:
                    primaryInterval = new ReportInterval(selectedDate, IntervalType.Week, 2);
                    secondaryInterval = new ReportInterval(selectedDate, IntervalType.Week);
                    break;

                case ReportType.Reviews_Events_Detailed:
                    primaryInterval = new ReportInterval(selectedDate, IntervalType.Week);
                    secondaryInterval = new ReportInterval(selectedDate, IntervalType.Week);
                    break;

                case ReportType.Coach:
                    primaryInterval = new ReportInterval(selectedDate, IntervalType.Week, 2);
                    secondaryInterval = new ReportInterval(selectedDate, IntervalType.Week);
                    break;

                case ReportType.Incidents:
                    primaryInterval = new ReportInterval(selectedDate, IntervalType.Week, 2);
                    secondaryInterval = new ReportInterval(selectedDate, IntervalType.Week);
                    break;

                case ReportType.Gps_Idle_Time:
                    primaryInterval = new ReportInterval(selectedDate, IntervalType.Week, 2);
                    secondaryInterval = new ReportInterval(selectedDate, IntervalType.Week);
                    break;

                case ReportType.Overview:
                    primaryInterval = new ReportInterval(selectedDate, IntervalType.Week);
                    secondaryInterval = new ReportInterval(selectedDate, IntervalType.Week);
                    break;

                case ReportType.Entities:
                    if (months > 1)
                        primaryInterval = new ReportInterval(selectedDate, IntervalType.Month, months);
                    else
                        primaryInterval = new ReportInterval(selectedDate, IntervalType.Week, 2);
                    secondaryInterval = new ReportInterval(selectedDate, IntervalType.Week);
                    break;

                // The combined run needs only a primary interval for the data load; each builder
                // works out its own intervals.
                case ReportType.All:
                    primaryInterval = new ReportInterval(selectedDate, IntervalType.Week, 2);
                    break;

                // Covers the remaining types, such as Managed_Service and Raw_Data with a month
                // count: a Month interval of months and no secondary interval.
                default:
                    primaryInterval = new ReportInterval(selectedDate, IntervalType.Month, months);
                    break;
            }

            return new ReportIntervals(primaryInterval, secondaryInterval);
        }

        /// <summary>
        /// Used for explicit date ranges. The secondary interval is always null.
        /// </summary>
        static ReportIntervals GetReportIntervals(DateTime startDate, DateTime endDate)
        {
            var primaryInterval = new ReportInterval(startDate, endDate);
            ReportInterval secondaryInterval = null;

            return new ReportIntervals(primaryInterval, secondaryInterval);
        }
    }
}
