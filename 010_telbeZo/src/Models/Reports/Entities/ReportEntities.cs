/*
 * Builds a composite entities report. It resolves which entities to cover, fills a one-table
 * entity list, and owns up to five sub-reports chosen by the report type. The constructor creates
 * each selected sub-report and adds its TotalProgress to this report's total. It also routes each
 * sub-report's OnLaunchReport to this report's LaunchReport and turns each of its progress events
 * into one step of CurrentProgress. LoadData first emits and launches the entity list, then runs
 * the created sub-reports in a fixed order: general info, events, incidents, reviews, GPS.
 */
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.Entities.GeneralInfo;
using telbeZo.Models.Reports.Entities.Events;
using System.Collections.Generic;
using System.Data;
using telbeZo.Common.Language;
using telbeZo.Models.Reports.Entities.Reviews;
using telbeZo.Models.Reports.Entities.Incidents;
using telbeZo.Models.Reports.Entities.Gps;

namespace telbeZo.Models.Reports.Entities { internal class ReportEntities : ReportOutput {

        /// <summary>
        /// Set once by the constructor and exposed read-only; it decides which of the sub-report
        /// fields below are created and which stay null.
        /// </summary>
        private ReportTypeEntity reportType;
        public ReportTypeEntity ReportType
        {
            get { return reportType; }
        }
        
        /// <summary>
        /// Each sub-report field stays null unless the report type selects it, and LoadData skips
        /// any null one.
        /// </summary>
        private ReportEntitiesGeneralInfo reportGeneralInfo;

        private ReportEntitiesEvents reportEvents;

        private ReportEntitiesReviews reportReviews;

        private ReportEntitiesIncidents reportIncidents;

        private ReportEntitiesGps reportGps;


        /// <summary>
        /// Holds the entity list emitted by LoadData. It is a structure-only clone of the DataSet's
        /// ReportEntities table, so rows added here never land in that source table.
        /// </summary>
        private DataTable ReportSource;


        /// <summary>
        /// EntitiesSource is assigned before any sub-report is built because every sub-report
        /// constructor receives this same list.
        /// </summary>
        public ReportEntities(DataSet DataSource, ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals, LanguageDictionary languageDictionary, List<int> CoachEntities, ReportTypeEntity reportType) : base(ReportEntityInfo, ReportIntervals, languageDictionary)
        {
            this.reportType = reportType;
            // An empty list with All is the stand-alone report: every entity (GetSource's null list).
            EntitiesSource = ReportEntityInfo.GetSource(CoachEntities.Count == 0 && reportType == ReportTypeEntity.All ? null : CoachEntities);

            ///Report Source
            ReportSource = DataSource.Tables["ReportEntities"].Clone();

            // Only All includes general info. Events adds events, incidents and reviews,
            // Incidents adds incidents alone, and Gps adds GPS alone. A report type outside these
            // values creates no sub-report, and LoadData then emits only the entity list.
            bool generalInfo = reportType == ReportTypeEntity.All;
            // Each selected sub-report adds its own TotalProgress to this report's total, so with
            // Events the total grows by the events, incidents and reviews totals together.
            bool events = reportType == ReportTypeEntity.Events || reportType == ReportTypeEntity.All;
            bool incidents = reportType == ReportTypeEntity.Events || reportType == ReportTypeEntity.Incidents || reportType == ReportTypeEntity.All;
            bool reviews = reportType == ReportTypeEntity.Events || reportType == ReportTypeEntity.All;
            bool Gps = reportType == ReportTypeEntity.Gps || reportType == ReportTypeEntity.All;
            
            if (generalInfo)
            {
                // General info, events and GPS receive intervals reshaped by GetReportIntervals,
                // while incidents and reviews receive the caller's intervals unchanged.
                reportGeneralInfo = new ReportEntitiesGeneralInfo(DataSource, ReportEntityInfo, GetReportIntervals(ReportIntervals), languageDictionary, EntitiesSource);
                TotalProgress += reportGeneralInfo.TotalProgress;
                reportGeneralInfo.OnLaunchReport += LaunchReport;
                // A child's progress event advances this report by exactly one, however much the
                // child itself advanced.
                reportGeneralInfo.OnProgressReport += (sender, args) => {
                                                                            CurrentProgress += 1;
                                                                        };
            }

            if (events)
            {
                reportEvents = new ReportEntitiesEvents(DataSource, ReportEntityInfo, GetReportIntervals(ReportIntervals), languageDictionary, EntitiesSource);
                TotalProgress += reportEvents.TotalProgress;
                reportEvents.OnLaunchReport += LaunchReport;
                reportEvents.OnProgressReport += (sender, args) =>
                                                                {
                                                                    CurrentProgress += 1;
                                                                };
            }

            if (incidents)
            {
                reportIncidents = new ReportEntitiesIncidents(DataSource, ReportEntityInfo, ReportIntervals, languageDictionary, EntitiesSource);
                TotalProgress += reportIncidents.TotalProgress;
                reportIncidents.OnLaunchReport += LaunchReport;
                reportIncidents.OnProgressReport += (sender, args) =>
                                                                        {
                                                                            CurrentProgress += 1;
                                                                        };
            }

            if (reviews)
            {
                // Reviews are filtered to high scores only when coach entities are given; an empty
                // list, as in the stand-alone All report, keeps every score.
                bool checkOnlyHighScores = CoachEntities.Count != 0;
                reportReviews = new ReportEntitiesReviews(DataSource, ReportEntityInfo, ReportIntervals, languageDictionary, EntitiesSource, checkOnlyHighScores);
                TotalProgress += reportReviews.TotalProgress;
                reportReviews.OnLaunchReport += LaunchReport;
                reportReviews.OnProgressReport += (sender, args) =>
                                                                        {
                                                                            CurrentProgress += 1;
                                                                        };
            }

            if (Gps)
            {
                reportGps = new ReportEntitiesGps(DataSource, ReportEntityInfo, GetReportIntervals(ReportIntervals), languageDictionary, EntitiesSource);
                TotalProgress += reportGps.TotalProgress;
                reportGps.OnLaunchReport += LaunchReport;
                reportGps.OnProgressReport += (sender, args) =>
                                                                {
                                                                    CurrentProgress += 1;
                                                                };
            }
            
        }

       
        
        public override void LoadData()
        {
            // Clearing first lets LoadData run more than once without duplicating entity rows;
            // Begin/EndLoadData suspend notifications, index upkeep and constraint checks while
            // the rows go in.
            ReportSource.Clear();
            ReportSource.BeginLoadData();

            foreach (EntitySource itemList in EntitiesSource)
            {
                DataRow row = this.ReportSource.NewRow();
                row["entity_id"] = itemList.EntityID;
                row["entity_name"] = itemList.EntityName;
                this.ReportSource.Rows.Add(row);
            }

            ReportSource.EndLoadData();            

            // The entity list is added and launched before any sub-report loads, so it is
            // delivered first and the sub-reports follow in the fixed order below.
            reportArgs.AddSource(ReportSource);
            LaunchReport();
            if (reportGeneralInfo != null)
            {
                reportGeneralInfo.LoadData();
            }

            if (reportEvents != null)
            {
                reportEvents.LoadData();
            }

            if (reportIncidents != null)
            {
                reportIncidents.LoadData();
            }

            if (reportReviews != null)
            {
                reportReviews.LoadData();
            }            

            if (reportGps != null)
            {
                reportGps.LoadData();
            }
        }

        /// <summary>
        /// Keeps a Free primary interval as given. Otherwise it replaces the primary interval with
        /// a Week-type interval built from the same end date and the argument 2, and passes the
        /// secondary interval through untouched.
        /// </summary>
        private static ReportIntervals GetReportIntervals(ReportIntervals ReportIntervals)
        {
            if(ReportIntervals.PrimaryInterval.IntervalType == IntervalType.Free)
            {
                return ReportIntervals;
            }
            else
            {
                var primaryInterval = new ReportInterval(ReportIntervals.PrimaryInterval.EndDate, IntervalType.Week, 2);
                var secondaryInterval = ReportIntervals.SecondaryInterval;
                return new ReportIntervals(primaryInterval, secondaryInterval);
            }
            
        }
    }
}
