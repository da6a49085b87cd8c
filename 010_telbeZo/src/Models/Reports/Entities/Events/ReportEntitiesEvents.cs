/*
 * Builds a two-row-per-entity event summary table for a report, picking for each entity the event
 * that best fits each report slot. The constructor filters the raw events to the listed entities
 * and the primary interval, and then attaches reviews and comments to those filtered events.
 * LoadData then rebuilds the ReportEntitiesEvents table one entity at a time. For each entity, the
 * first row is the MaxScore pick. The second row is either MaxSpeed or MaxScore2, depending on the
 * static useMaxSpeed flag that all instances share.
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
using System.Web;

namespace telbeZo.Models.Reports.Entities.Events
{
    class ReportEntitiesEvents : ReportOutput
    {
        /// <summary>
        /// Event rows already limited to the report's entities and date range; the review and
        /// comment lists are built by joining against this list.
        /// </summary>
        List<DataRow> EventsSource;
        List<DataRow> EventsReviewsSource;
        List<DataRow> EventsCommentsSource;
        /// <summary>
        /// Output table taken from the supplied DataSet; LoadData clears and refills it on each
        /// run.
        /// </summary>
        DataTable ReportEventsSource;

        /// <summary>
        /// The name of each value is written as text into the event_type_report column, so it acts
        /// as the row's slot label in the output.
        /// </summary>
        public enum EventTypeReport { MaxScore, MaxSpeed, MaxScore2 };

        /// <summary>
        /// Static, so one setting chooses the second slot for every instance: MaxSpeed when true,
        /// MaxScore2 when false.
        /// </summary>
        static bool useMaxSpeed;

        public static bool UseMaxSpeedReport { get { return ReportEntitiesEvents.useMaxSpeed; } }


        public ReportEntitiesEvents(DataSet DataSource, ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals, LanguageDictionary languageDictionary, List<EntitySource> EntitiesSource) : base(ReportEntityInfo, ReportIntervals, languageDictionary)
        {
            // Must be assigned first because BuildEventsSource joins against it. The reviews and
            // comments builders then join against this.EventsSource, so the three calls must stay
            // in this order.
            this.EntitiesSource = EntitiesSource;
            
            this.EventsSource = BuildEventsSource(DataSource);
            this.EventsReviewsSource = BuildEventsReviewsSource(DataSource);
            this.EventsCommentsSource = BuildEventsCommentsSource(DataSource);

            this.ReportEventsSource = DataSource.Tables["ReportEntitiesEvents"];

            // One progress step per entity, matching the single increment per entity in LoadData.
            this.TotalProgress = EntitiesSource.Count;
        }

        public override void LoadData()
        {
            // Clearing first stops rows from an earlier run piling up. BeginLoadData and
            // EndLoadData bracket the bulk Rows.Add calls made by BuildReport.
            ReportEventsSource.Clear();
            ReportEventsSource.BeginLoadData();

            foreach (EntitySource EntitySource in EntitiesSource)
            {
                CurrentProgress += 1;
                this.BuildReport(EntitySource.EntityID);
            }

            ReportEventsSource.EndLoadData();
            // The table is handed to the report only after every entity has been written.
            reportArgs.AddSource(ReportEventsSource);
            LaunchReport();
        }

        private List<DataRow> BuildEventsSource(DataSet DataSource)
        {
            DataTable EventsSource = DataSource.Tables["EventsSource"];
            DataTable CloneSource = EventsSource.Clone();

            // Inner join: an event whose entity field matches no listed entity is dropped, and an
            // entity listed twice yields its events twice. Both interval bounds are inclusive, so
            // an event exactly at StartDateTime or EndDateTime is kept. The selected columns are
            // loaded into a schema copy of EventsSource in the order given.
            return EventsSource.AsEnumerable().Join(EntitiesSource, Events => Events.GetValue<int>(ReportEntityInfo.EntityFieldID).Value, Entities => Entities.EntityID, (Events, Entities) => new { Events, Entities }).Where(c => c.Events.GetValue<DateTime>("event_date").Value.CompareTo(this.PrimaryInterval.StartDateTime) >= 0 && c.Events.GetValue<DateTime>("event_date").Value.CompareTo(this.PrimaryInterval.EndDateTime) <= 0)
                .Select(c => LoadDataRow(CloneSource, new object[] { c.Events["event_id"], c.Events["event_type_id"], c.Events["event_type_custom_name"], c.Events["event_status"], c.Events["driver_id"], c.Events["vehicle_id"], c.Events["driver_name"], c.Events["vehicle_name"], c.Events["event_date"], c.Events["event_score"], c.Events["brivedor_id"], c.Events["max_speed"], c.Events["max_gforce"], c.Events["deleted"] })).ToList();
        }

        private List<DataRow> BuildEventsReviewsSource(DataSet DataSource)
        {
            // Built by hand because its rows combine data from two source tables: the event-review
            // links and the review names.
            DataTable EventsReviewsSource = new DataTable();

            EventsReviewsSource.Columns.Add(new DataColumn("event_id", typeof(int)));
            EventsReviewsSource.Columns.Add(new DataColumn("review_id", typeof(int)));
            EventsReviewsSource.Columns.Add(new DataColumn("review_name", typeof(string)));

            // Two chained joins. Each filtered event is matched to its review links by event_id,
            // and each link is then matched to ReviewsSource by review_id to get the name. An
            // event with three links yields three rows.
            return this.EventsSource.Join(DataSource.Tables["EventsReviewsSource"].AsEnumerable(), Events => Events.GetValue<int>("event_id").Value, EventsReviews => EventsReviews.GetValue<int>("event_id").Value, (Events, EventsReviews) => new { Events, EventsReviews }).Join(DataSource.Tables["ReviewsSource"].AsEnumerable(), c => c.EventsReviews.GetValue<int>("review_id"), Reviews => (int?)Reviews.GetValue<int>("review_id").Value, (c, Reviews) => LoadDataRow(EventsReviewsSource, new object[] { c.Events.GetValue<int>("event_id"), c.EventsReviews.GetValue<int>("review_id"), Reviews.GetText("review_name") })).ToList();
        }

        private List<DataRow> BuildEventsCommentsSource(DataSet DataSource)
        {
            DataTable EventsCommentsSource = DataSource.Tables["EventsCommentsSource"];
            DataTable CloneSource = EventsCommentsSource.Clone();

            // Only comments for events that survived the entity and date filter are kept, one row
            // per matching comment.
            return this.EventsSource.Join(EventsCommentsSource.AsEnumerable(), Events => Events.GetValue<int>("event_id").Value, Comments => Comments.GetValue<int>("event_id").Value, (Events, Comments) => LoadDataRow(CloneSource, new object[] { Events.GetValue<int>("event_id"), Comments.GetText("comments") })).ToList();
        }


        // Build Report
        private void BuildReport(int entityID)
        {
            // Narrows to this entity's events. Every path below adds exactly two rows, so each
            // entity appears twice in the output even when it has no events.
            List<DataRow> EventsSource = this.EventsSource.Where(Line => Line.GetValue<int>(this.ReportEntityInfo.EntityFieldID).Value == entityID).ToList();

            if (EventsSource.Count == 0)
            {
                BuildEmptyReport(entityID, EventTypeReport.MaxScore);

                if (ReportEntitiesEvents.useMaxSpeed)
                    BuildEmptyReport(entityID, EventTypeReport.MaxSpeed);
                else
                    BuildEmptyReport(entityID, EventTypeReport.MaxScore2);

                return;
            }

            // The list comes back in priority order with the newest event first, so element 0 is
            // the chosen event.
            List<DataRow> MaxScoreEvents = GetMaxScoreEvents(EventsSource);

            if (MaxScoreEvents.Count != 0)
                BuildReport(entityID, MaxScoreEvents[0], EventTypeReport.MaxScore);
            else
                BuildEmptyReport(entityID, EventTypeReport.MaxScore);
            
            if (!ReportEntitiesEvents.useMaxSpeed)
            {
                if (MaxScoreEvents.Count != 0)
                {
                    int eventID = MaxScoreEvents[0].GetValue<int>("event_id").Value;
                    // Reruns the same priority rules with the first pick removed, so MaxScore2 is
                    // the runner-up. Excluding by event_id drops every row carrying that id.
                    List<DataRow> MaxScoreEvents2 = GetMaxScoreEvents(EventsSource, eventID);

                    if (MaxScoreEvents2.Count != 0)
                        BuildReport(entityID, MaxScoreEvents2[0], EventTypeReport.MaxScore2);
                    else
                        BuildEmptyReport(entityID, EventTypeReport.MaxScore2);
                }
                else
                    BuildEmptyReport(entityID, EventTypeReport.MaxScore2);
                
                return;
            }
            
            List<DataRow> MaxSpeedEvents = GetMaxSpeedEvents(EventsSource);

            if (MaxSpeedEvents.Count != 0)
                BuildReport(entityID, MaxSpeedEvents[0], EventTypeReport.MaxSpeed);
            else
                BuildEmptyReport(entityID, EventTypeReport.MaxSpeed);
        }

        private void BuildReport(int entityID, DataRow EventLine, EventTypeReport eventTypeReport)
        {
            int eventID = EventLine.GetValue<int>("event_id").Value;
            int eventTypeID = EventLine.GetValue<int>("event_type_id").Value;
            // The incident suffix is added after the name lookup, so it is appended to either a
            // standard or a custom name.
            string eventName = telbeZo.Common.CommonStrings.GetEventName(eventTypeID, EventLine.GetText("event_type_custom_name"));

            if (EventLine.GetValue<int>("event_status").Value == (int)EventStatus.Incident)
                eventName += " (Incident)";

            DataRow ReportLine = this.ReportEventsSource.NewRow();

            ReportLine["entity_id"] = entityID;
            ReportLine["event_type_report"] = eventTypeReport.ToString();

            // Shows the counterpart entity: for a driver fleet the vehicle name, otherwise the
            // driver name.
            if (this.ReportEntityInfo.FleetType == FleetType.Drivers)
                ReportLine["driver_vehicle_name"] = EventLine["vehicle_name"];
            else
                ReportLine["driver_vehicle_name"] = EventLine["driver_name"];

            ReportLine["brivedor_id"] = EventLine["brivedor_id"];
            ReportLine["event_date"] = EventLine["event_date"];
            ReportLine["event_type"] = eventName;
            ReportLine["event_score"] = EventLine["event_score"];

            // A null speed leaves the column unset. Otherwise the stored value is treated as miles
            // per hour; when miles are off it is divided by the miles-per-kilometre factor, e.g.
            // 62.1371192 becomes 100.
            if (!EventLine.IsNullOrDbNull("max_speed"))
            {
                if (MainSettings.UseMilesPerHour)
                    ReportLine["max_speed"] = EventLine["max_speed"];
                else
                    ReportLine["max_speed"] = EventLine.GetValue<decimal>("max_speed").Value / 0.621371192m;
            }

            ReportLine["max_gforce"] = EventLine["max_gforce"];
            // Reviews and comments are flattened to text per event; see GetEventsReviews and
            // GetEventsComments for how duplicates and multiple comments are handled.
            ReportLine["reviews"] = GetEventsReviews(eventID, EventsReviewsSource);
            ReportLine["comments"] = GetEventsComments(eventID, EventsCommentsSource);
            ReportLine["deleted"] = EventLine["deleted"];

            this.ReportEventsSource.Rows.Add(ReportLine);
        }
        
        /// <summary>
        /// Keeps the two-rows-per-entity shape when a slot has no qualifying event. Only entity_id
        /// and event_type_report are set, and other columns keep the new row's defaults.
        /// </summary>
        private void BuildEmptyReport(int entityID, EventTypeReport eventTypeReport)
        {
            DataRow EmptyLine = this.ReportEventsSource.NewRow();
            
            EmptyLine["entity_id"] = entityID;
            EmptyLine["event_type_report"] = eventTypeReport.ToString();

            this.ReportEventsSource.Rows.Add(EmptyLine);
        }


        /// <summary>
        /// Priority order: non-deleted incidents, then deleted incidents, then non-deleted events
        /// with the top score, then deleted events with the top score. The first non-empty group
        /// wins, so a deleted incident outranks any non-incident score.
        /// </summary>
        private static List<DataRow> GetMaxScoreEvents(List<DataRow> EventsSource, int? excludedEventID = null)
        {
            List<DataRow> AvailableEvents;

            if (excludedEventID != null)
                AvailableEvents = EventsSource.Where(Line => Line.GetValue<int>("event_id").Value != excludedEventID.Value).ToList();
            else
                AvailableEvents = EventsSource;

            List<DataRow> Incidents = GetIncidents(AvailableEvents, false);

            if (Incidents.Count != 0)
                return Incidents;

            List<DataRow> DeletedIncidents = GetIncidents(AvailableEvents, true);

            if (DeletedIncidents.Count != 0)
                return DeletedIncidents;

            List<DataRow> MaxScoreEvents = GetMaxScoreEvents(AvailableEvents, false);

            if (MaxScoreEvents.Count != 0)
                return MaxScoreEvents;

            List<DataRow> MaxScoreEventsDeleted = GetMaxScoreEvents(AvailableEvents, true);

            return MaxScoreEventsDeleted;
        }

        private static List<DataRow> GetIncidents(List<DataRow> EventsSource, bool deleted)
        {
            // The result is sorted newest first; event score plays no part in ranking incidents.
            return EventsSource.Where(Line => Line.GetValue<int>("event_status").Value == (int)EventStatus.Incident && Line.GetValue<bool>("deleted") == deleted).OrderByDescending(Line => Line.GetValue<DateTime>("event_date").Value).ToList();
        }

        /// <summary>
        /// Max throws on an empty sequence; the catch leaves maxScore at 0, which then means no
        /// result. A top score of 0 or below also returns an empty list. Example: non-deleted
        /// scores 5, 8 and 8 give max 8, and both 8 rows are returned newest first.
        /// </summary>
        private static List<DataRow> GetMaxScoreEvents(List<DataRow> EventsSource, bool deleted)
        {
            int maxScore = 0;

            try
            {
                maxScore = EventsSource.Where(Line => !Line.IsNullOrDbNull("event_score") && Line.GetValue<bool>("deleted") == deleted).Max(Line => Line.GetValue<int>("event_score").Value);
            }
            catch { }

            if (maxScore != 0)
                return EventsSource.Where(Line => Line.GetValue<int>("event_score").Value == maxScore && Line.GetValue<bool>("deleted") == deleted).OrderByDescending(Line => Line.GetValue<DateTime>("event_date").Value).ToList();
            else
                return new List<DataRow>();
        }

        /// <summary>
        /// Non-deleted events are tried first; deleted ones are considered only when no non-deleted
        /// event has a positive top speed.
        /// </summary>
        private static List<DataRow> GetMaxSpeedEvents(List<DataRow> EventsSource)
        {
            List<DataRow> MaxSpeedEvents = GetMaxSpeedEvents(EventsSource, false);

            if (MaxSpeedEvents.Count != 0)
                return MaxSpeedEvents;

            List<DataRow> MaxSpeedEventsDeleted = GetMaxSpeedEvents(EventsSource, true);

            return MaxSpeedEventsDeleted;
        }

        /// <summary>
        /// Same pattern as the score version: an empty filtered set or a maximum of 0 gives an
        /// empty list, and ties are ordered newest first. The comparison uses the raw stored speed,
        /// before any unit conversion.
        /// </summary>
        private static List<DataRow> GetMaxSpeedEvents(List<DataRow> EventsSource, bool deleted)
        {
            decimal maxSpeed = 0;

            try
            {
                maxSpeed = EventsSource.Where(Line => !Line.IsNullOrDbNull("max_speed") && Line.GetValue<bool>("deleted") == deleted).Max(Line => Line.GetValue<decimal>("max_speed").Value);
            }
            catch { }

            if (maxSpeed != 0)
                return EventsSource.Where(Line => Line.GetValue<decimal>("max_speed").Value == maxSpeed && Line.GetValue<bool>("deleted") == deleted).OrderByDescending(Line => Line.GetValue<DateTime>("event_date").Value).ToList();
            else
                return new List<DataRow>();
        }

        /// <summary>
        /// Like GetMaxSpeedEvents but over max_gforce, and without separating deleted from
        /// non-deleted rows.
        /// </summary>
        private static List<DataRow> GetMaxGforceEvents(List<DataRow> EventsSource)
        {
            decimal maxGforce = 0;

            try
            {
                maxGforce = EventsSource.Where(Line => !Line.IsNullOrDbNull("max_gforce")).Max(Line => Line.GetValue<decimal>("max_gforce").Value);
            }
            catch { }

            if (maxGforce != 0)
                return EventsSource.Where(Line => Line.GetValue<decimal>("max_gforce").Value == maxGforce).OrderByDescending(Line => Line.GetValue<DateTime>("event_date").Value).ToList();
            else
                return new List<DataRow>();
        }


        /// <summary>
        /// Produces a comma-separated list of review names. A name is skipped only when its
        /// review_id equals the previous row's, so only back-to-back duplicates are dropped.
        /// Example: ids 3, 3, 5 named A, A, B give "A,B".
        /// </summary>
        private static string GetEventsReviews(int eventID, List<DataRow> EventsReviewsSource)
        {
            List<DataRow> EventReviewsSource = EventsReviewsSource.Where(Line => Line.GetValue<int>("event_id").Value == eventID).ToList();

            string S = string.Empty;

            int lastReview = 0;
            int currentReview = 0;

            foreach (DataRow review in EventReviewsSource)
            {
                currentReview = review.GetValue<int>("review_id").Value;

                if (lastReview != currentReview)
                {
                    lastReview = currentReview;

                    if (S != string.Empty)
                        S += "," + review.GetText("review_name");
                    else
                        S = review.GetText("review_name");
                }
            }
            return S;
        }

        /// <summary>
        /// Returns only the first matching comment's text, or an empty string when the event has
        /// none; any further comments are ignored.
        /// </summary>
        private static string GetEventsComments(int eventID, List<DataRow> EventsCommentsSource)
        {
            List<DataRow> EventCommentsSource = EventsCommentsSource.Where(Line => Line.GetValue<int>("event_id").Value == eventID).ToList();

            string S = string.Empty;

            if (EventCommentsSource.Count != 0)
                S = EventCommentsSource[0].GetText("comments");

            return S;
        }
    }
}
