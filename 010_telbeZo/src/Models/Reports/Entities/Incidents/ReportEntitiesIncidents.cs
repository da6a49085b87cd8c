/*
 * Counts incident events per entity and interval and hands the resulting table to the base report.
 * The constructor keeps only event rows of listed entities whose status is Incident and whose date
 * lies in the primary interval. LoadData then writes one row per entity and primary interval
 * holding the count, or null when the count is zero.
 */
using DevExpress.XtraReports.UI;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Common.Language;
using telbeZo.Models.Reports.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace telbeZo.Models.Reports.Entities.Incidents {

    class ReportEntitiesIncidents : ReportOutput {

        /// <summary>
        /// Filtered incident rows, each holding the entity ID, the event ID and the event date.
        /// </summary>
        List<DataRow> IncidentsSource;
        DataTable ReportIncidentsSource;

        /// <summary>
        /// Constructors
        /// </summary>
        public ReportEntitiesIncidents(DataSet DataSource, ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals, LanguageDictionary languageDictionary, List<EntitySource> EntitiesSource) : base(ReportEntityInfo, ReportIntervals, languageDictionary) {
            this.EntitiesSource = EntitiesSource;

            // This reads EntitiesSource and PrimaryInterval, so EntitiesSource has to be set
            // first.
            IncidentsSource = BuildIncidentsSource(DataSource);
            ReportIncidentsSource = DataSource.Tables["ReportEntitiesIncidents"];

            TotalProgress = EntitiesSource.Count;
        }

        #region Override methods

        /// <summary>
        /// There is no early return here: with an empty interval list, no rows are added but the
        /// sources are still added and the report is launched.
        /// </summary>
        public override void LoadData(){
            // Clear report tables
            ReportIncidentsSource.Clear();

            // Set time intervals
            List<ReportDateInterval> IntervalList = PrimaryInterval.IntervalList;

            // Fill report tables
            ReportIncidentsSource.BeginLoadData();
            foreach (EntitySource entity in EntitiesSource) {
                CurrentProgress++;
                BuildReportIncidents(entity.EntityID, IntervalList);
            }
            ReportIncidentsSource.EndLoadData();

            // Report data sources
            this.reportArgs.AddSource(ReportIncidentsSource);

            // Launch report
            LaunchReport();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The inner join with EntitiesSource drops events of unlisted entities and repeats the
        /// rows of an entity listed twice. The date bounds are inclusive at both ends.
        /// </summary>
        private List<DataRow> BuildIncidentsSource(DataSet DataSource) {
            // Create EventsSource collection
            DataTable IncidentsTable = new DataTable();
            // The column order must match the order of the values passed to LoadDataRow below.
            IncidentsTable.Columns.Add(new DataColumn("entity_id", typeof(int)));
            IncidentsTable.Columns.Add(new DataColumn("event_id", typeof(int)));
            IncidentsTable.Columns.Add(new DataColumn("event_date", typeof(DateTime)));

            // Sort and filter Events data
            return DataSource.Tables["EventsSource"].AsEnumerable()
                .Join(EntitiesSource, Events => Events.GetValue<int>(ReportEntityInfo.EntityFieldID).Value, Entities => Entities.EntityID,
                (Events, Entities) => new { Events, Entities })
                .Where(c => c.Events.GetValue<int>("event_status").Value == (int)EventStatus.Incident && c.Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.StartDateTime) >= 0 && c.Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.EndDateTime) <= 0 )
                .Select(c => LoadDataRow(IncidentsTable,
                    c.Events[ReportEntityInfo.EntityFieldID],
                    c.Events["event_id"],
                    c.Events["event_date"]))
                .ToList();
        }

        private void BuildReportIncidents(int entityID, List<ReportDateInterval> IntervalList) {
            // Narrowing to the entity once means each interval's count does not rescan other
            // entities' rows.
            List<DataRow> incidentsSource = IncidentsSource.Where(Line => Line.GetValue<int>("entity_id").Value == entityID).ToList();
            
            foreach (ReportDateInterval item in IntervalList) {
                // Calculate report values
                int TotalIncidents = incidentsSource.Count(Line => Line.GetValue<DateTime>("event_date").Value.CompareTo(item.StartDateTime) >= 0 && Line.GetValue<DateTime>("event_date").Value.CompareTo(item.EndDateTime) <= 0);

                // Draw report table
                DataRow dataRow = ReportIncidentsSource.NewRow();
                dataRow["entity_id"] = entityID;
                // The row is keyed by the interval's end date, whereas the GPS report uses the
                // start date.
                dataRow["week"] = item.EndDate;

                // Zero counts are stored as DBNull, so the column holds a value only for intervals
                // that had incidents.
                if(TotalIncidents!=0)
                    dataRow["total_incidents"] = TotalIncidents;
                else
                    dataRow["total_incidents"] = DBNull.Value;

                ReportIncidentsSource.Rows.Add(dataRow);

            }
        }

        #endregion

    }

}
