/*
 * Loads one event's data, reviews, scores and review comments into four tables of a shared data
 * set, then lets a screen edit the event row and save it back. LoadingDataAsync fills the tables
 * and then calls FormatAfterLoad, which adds display strings to the event row and sends the
 * comments as HTML to any OnLoadDocumentReviewsComments subscriber. The first row of the Event
 * table is the working record. Status and score changes are written into that row, and SaveReviews
 * later reads it back to build the update parameters. Every call that touches the row returns
 * early when the table is empty.
 */
using DevExpress.XtraRichEdit;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.DataSets;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace telbeZo.Models.Events.Reviews
{
    public class ReviewsBaseModel : BaseModel
    {
        #region Constructors, variables...
        // https://msdn.microsoft.com/es-es/library/vstudio/ed3sw4dd.aspx
        internal event OnLoadDocumentReviewsCommentsHandler OnLoadDocumentReviewsComments;

        /// <summary>
        /// Load parameters come from the inherited Parameter; when it is not a ReviewsParams, each
        /// property below falls back to 0, null or FleetType.Devices.
        /// </summary>
        private ReviewsParams InputParams
        {
            get { return Parameter as ReviewsParams; }
        }
        protected int eventID
        {
            get { return InputParams != null ? InputParams.eventID : 0; }
        }
        internal int eventType
        {
            get { return InputParams != null ? InputParams.eventType : 0; }
        }
        internal int? fleetID
        {
            get { return InputParams != null ? InputParams.fleetID : (int?)null; }
        }
        internal FleetType fleetType
        {
            get { return InputParams != null ? InputParams.fleetType : FleetType.Devices; }
        }
        internal int? playerSecond
        {
            get { return InputParams != null ? InputParams.playerSecond : (int?)null; }
        }
        internal string playerSecondFormatted
        {
            get
            {
                // Returns an empty string when there is no second or no loaded event. For
                // continuous recording events the second is formatted by UtilsDateTime; for any
                // other type it is the plain integer, for example 42 becomes "42".
                if (!playerSecond.HasValue)
                    return string.Empty;

                if (EventLine == null)
                    return string.Empty;

                // Continuous recording events are shown as time
                bool showAsTime = (int)EventLine.GetValue<int>("event_type_id") == (int)AllEventsType.ContinuousRecording;
                return !showAsTime ? playerSecond.Value.ToString() : UtilsDateTime.GetFromTimeSeconds(playerSecond.Value);
            }
        }
        internal bool hasReviewsOrComments
        {
            get { return ReviewsCommentsSource.Rows.Count != 0; }
        }

        internal DataTable EventSource
        {
            get { return DataSource.Tables["Event"]; }
        }
        internal DataTable ScoresSource
        {
            get { return DataSource.Tables["Scores"]; }
        }
        internal DataTable ReviewsSource
        {
            get { return DataSource.Tables["Reviews"]; }
        }
        private DataTable ReviewsCommentsSource
        {
            get { return DataSource.Tables["ReviewsComments"]; }
        }

        /// <summary>
        /// Null until a load returns at least one row; every method that edits or saves the event
        /// checks this first.
        /// </summary>
        internal DataRow EventLine
        {
            get { return EventSource.Rows.Count != 0 ? EventSource.Rows[0] : null; }
        }

        internal string ReviewsComentsPrintable
        {
            get { return GetReviewsComments(true); }
        }

        public ReviewsBaseModel()
        {
            DataSource = new EventsReviews();
        }
        #endregion
        #region LoadingDataAsync
        protected async override Task<bool> LoadingDataAsync(object param = null)
        {
            // Without parameters nothing is queried and the load reports failure.
            if (InputParams == null)
                return false;

            // Load event data
            List<DataTable> dataSource = new List<DataTable>();
            // The tables are filled in this order: event, reviews, scores, comments.
            dataSource.Add(EventSource);
            dataSource.Add(ReviewsSource);
            dataSource.Add(ScoresSource);
            dataSource.Add(ReviewsCommentsSource);

            List<object> parms = new List<object>();
            parms.Add(MainSettings.UserID);
            parms.Add(eventID);

            // A type tag is added only for the recognized event types; for any other type the list
            // goes straight from eventID to the two unit settings, so it is one item shorter.
            if (CommonStrings.IsBrivedorEvent(eventType))
                parms.Add("X1");
            else if (eventType == (int)AllEventsType.Dvr)
                parms.Add("D4");
            else if (eventType == (int)AllEventsType.Vedr)
                parms.Add("Vedr");
            else if (eventType == (int)AllEventsType.Gps)
                parms.Add("Gps");

            parms.Add(MainSettings.UseLocalTime);
            parms.Add(MainSettings.UseMilesPerHour);

            // Check if has error
            bool fOk = await DbReviews.LoadReviews(dataSource, parms);
            // Even when the query reports success, a load that returns no event row is treated as
            // a failure and skips formatting.
            if (EventLine != null)
            {
                FormatAfterLoad();
                return fOk;
            }

            return false;
        }
        #endregion
        #region SaveReviews
        internal bool SaveReviews(string xmlSelectedReviews, out UpdateStatus updateStatus)
        {
            // Starts as UpdateOk and is changed only by the result codes below. With no event row
            // the method returns true without calling the database.
            updateStatus = UpdateStatus.UpdateOk;
            if (EventLine == null)
                return true;

            // The parameters are passed by position in this order: user, event, status, comments,
            // vehicle, driver, score, player second, selected reviews XML and row timestamp.
            List<object> parms = new List<object>();
            parms.Add(MainSettings.UserID);

            // eventID
            parms.Add(eventID);

            // EventStatus
            parms.Add(EventLine.GetValue<int>("event_status", (int)EventStatus.Viewed).Value);

            // Comments
            if (EventLine.GetText("comments").Trim() != String.Empty)
                parms.Add(EventLine.GetText("comments").Trim());
            else
                parms.Add(DBNull.Value);

            // A zero id is sent as DBNull rather than 0.
            if (EventLine.GetValue<int>("vehicle_id") != 0)
                parms.Add(EventLine.GetValue<int>("vehicle_id").Value);
            else
                parms.Add(DBNull.Value);

            if (EventLine.GetValue<int>("driver_id") != 0)
                parms.Add(EventLine.GetValue<int>("driver_id").Value);
            else
                parms.Add(DBNull.Value);

            if (EventLine.GetValue<int>("event_score_id") != 0)
                parms.Add(EventLine.GetValue<int>("event_score_id").Value);
            else
                parms.Add(DBNull.Value);

            // The second is sent only when the row's show_in_player flag is true. FormatAfterLoad
            // resets that flag to false on every load.
            if (playerSecond.HasValue)
            {
                if (EventLine.GetValue<bool>("show_in_player").Value)
                    parms.Add(playerSecond.Value);
                else
                    parms.Add(DBNull.Value);
            }
            else
                parms.Add(DBNull.Value);

            if (xmlSelectedReviews != String.Empty)
                parms.Add(xmlSelectedReviews);
            else
                parms.Add(DBNull.Value);

            // Timestamp
            parms.Add((byte[])EventLine["last_update"]);

            // The update sets this output: -1 means the row was changed by someone else (Modified)
            // and -2 means it was deleted; any other value leaves UpdateOk.
            int resultParam = 1;
            bool processOk = DbReviews.UpdateReviews(parms, ref resultParam);

            if (resultParam == -1)
                updateStatus = UpdateStatus.Modified;
            else
            {
                if (resultParam == -2)
                    updateStatus = UpdateStatus.Deleted;
            }

            // If saved data, update any source table used in list
            if (processOk && updateStatus == UpdateStatus.UpdateOk)
            {
                // Only a save that succeeded and reported no conflict pushes the edited row to the
                // parent list, so the list does not need a reload.
                if (InputParams != null)
                    // To avoid force a reload.
                    InputParams.RefreshParentSource(EventLine);
            }
            return processOk;
        }
        #endregion
        #region PermsReviewsSave
        internal bool PermsReviewsSave()
        {
            if (EventLine == null)
                return false;

            // Permission is checked against the event's location; any level other than NoAccess or
            // Read allows saving.
            UserPermisionType userPerm = MainSettings.GetUserPermission(SoftwareModules.EventsReview, EventLine.GetValue<int>("location_id").Value);
            return userPerm != UserPermisionType.NoAccess && userPerm != UserPermisionType.Read;
        }
        #endregion
        #region ChangeEventStatus
        internal void ChangeEventStatus(bool reviewSelected)
        {
            if (EventLine == null)
                return;

            // Only an event that is still Viewed becomes Reviewed; a false argument, or a status
            // such as Incident, leaves the row unchanged.
            if (reviewSelected)
            {
                if (EventLine.GetValue<int>("event_status", (int)EventStatus.Viewed).Value == (int)EventStatus.Viewed)
                    EventLine["event_status"] = (int)EventStatus.Reviewed;
            }
        }
        #endregion
        #region ChangeEventScore
        internal void ChangeEventScoreMax()
        {
            // With an empty Scores table the maximum is 0, which never exceeds the current score,
            // so nothing changes.
            ChangeEventScore(GetMaxScoreValue());
        }

        internal void ChangeEventScore(int newScore)
        {
            if (EventLine == null)
                return;

            // A missing score counts as 0. The score is only ever raised: if the current id maps
            // to value 3, passing 5 looks up the id for value 5 and stores it, while passing 3 or
            // less does nothing.
            int currentScore = 0;
            if (!EventLine.IsNullOrDbNull("event_score_id"))
                currentScore = GetScoreValue(EventLine.GetValue<int>("event_score_id").Value);

            if (newScore > currentScore)
            {
                int scoreID = GetScoreID(newScore);
                ChangeEventScore(scoreID, newScore);
            }
        }

        internal void ChangeEventScore(int newScoreID, int newScoreValue)
        {
            if (EventLine == null)
                return;

            // Id 0 means no score row had the requested value, so the row is left as it is.
            if (newScoreID != 0)
            {
                EventLine["event_score_id"] = newScoreID;
                EventLine["event_score"] = newScoreValue;
                // This commits every pending change on the row, including an earlier status edit,
                // not just the score.
                EventLine.AcceptChanges();
            }
        }
        #endregion
        #region MarkAsIncident
        internal void MarkAsIncident()
        {
            if (EventLine == null)
                return;

            EventLine["event_status"] = (int)EventStatus.Incident;
        }
        #endregion
        #region FormatAfterLoad
        private void FormatAfterLoad()
        {
            if (EventLine == null)
                return;

            // Get event status
            switch (EventLine.GetValue<int>("event_status", (int)EventStatus.NotViewed).Value)
            {
                // A status that is missing (read as NotViewed), NotViewed or Viewed becomes Viewed
                // on load; Reviewed, Incident and other statuses are kept.
                case (int)EventStatus.Viewed:
                case (int)EventStatus.NotViewed:
                    EventLine["event_status"] = (int)EventStatus.Viewed;
                    break;
            }

            // Event name
            int eventType = EventLine.GetValue<int>("event_type_id", 1).Value;
            EventLine["event_type"] = CommonStrings.GetEventName(eventType, EventLine.GetText("event_type_custom_name"));

            // G-Force events
            if (EventLine.IsNullOrDbNull("gforce_max"))
                EventLine["gforce_max_str"] = "N/A";
            else
                EventLine["gforce_max_str"] = ((decimal)EventLine.GetValue<decimal>("gforce_max")).ToString("N2");

            if (EventLine.IsNullOrDbNull("gforce_trigger"))
                EventLine["gforce_trigger_str"] = "N/A";
            else
                EventLine["gforce_trigger_str"] = ((decimal)EventLine.GetValue<decimal>("gforce_trigger")).ToString("N2");

            // Speeds
            if (EventLine.IsNullOrDbNull("speed_max"))
                EventLine["speed_max_str"] = "N/A";
            else
                EventLine["speed_max_str"] = CommonStrings.GetSpeedSufix((decimal)EventLine.GetValue<decimal>("speed_max"), false);

            if (EventLine.IsNullOrDbNull("speed_avg"))
                EventLine["speed_avg_str"] = "N/A";
            else
                EventLine["speed_avg_str"] = CommonStrings.GetSpeedSufix((decimal)EventLine.GetValue<decimal>("speed_avg"), false);

            // Add this column to avoid exceptions when use Grid Controls
            EventLine["show_in_player"] = false;

            // Load rich control
            String htmlReviewsComments = GetReviewsComments(false);
            // The HTML is built before the subscriber check, although it is only used when someone
            // is subscribed.
            if (OnLoadDocumentReviewsComments != null)
            {
                using (MemoryStream ms = new MemoryStream())
                using (StreamWriter sw = new StreamWriter(ms))
                {
                    sw.Write(htmlReviewsComments);
                    sw.Flush();

                    // The stream is rewound so the handler reads the HTML from the start. The
                    // handler must finish reading before it returns, because both streams are
                    // disposed right after.
                    ms.Seek(0, SeekOrigin.Begin);

                    OnLoadDocumentReviewsComments(ms);

                    sw.Close();
                    ms.Close();
                }
            }
        }
        #endregion
        #region GetReviewsComments
        private string GetReviewsComments(bool loadInReport)
        {
            // The report uses Verdana 8.25pt and the screen uses Tahoma 11px; the second ToHtml
            // argument is also the reverse of loadInReport.
            string strDefFont = loadInReport ? "style = 'font-family:Verdana; font-size:8.25pt;'" : "style = 'font-family:Tahoma; font-size:11px;'";
            ReviewsFormatHelper ReviewsFormatHelper = new ReviewsFormatHelper(ReviewsCommentsSource);
            return ReviewsFormatHelper.ToHtml(strDefFont, !loadInReport);
        }
        
        #endregion
        #region GetScoreValue
        private int GetScoreValue(int scoreID)
        {
            int value = 0;
            // Returns the value of the first row with this id, or 0 when no row matches.
            List<DataRow> lstScore = ScoresSource.AsEnumerable().Where(line => line.GetValue<int>("score_id").Value == scoreID).ToList();
            if (lstScore.Count != 0)
                value = lstScore[0].GetValue<int>("score_value").Value;

            return value;
        }
        #endregion
        #region GetMaxScoreValue
        private int GetMaxScoreValue()
        {
            int value = 0;
            if (ScoresSource.Rows.Count != 0)
                value = ScoresSource.AsEnumerable().Max(line => line.GetValue<int>("score_value").Value);

            return value;
        }
        #endregion
        #region GetScoreID
        private int GetScoreID(int scoreValue)
        {
            int scoreID = 0;
            // Returns the id of the first row with this value, so if two scores share a value the
            // first one wins; returns 0 when no row matches.
            List<DataRow> lstScore = ScoresSource.AsEnumerable().Where(line => line.GetValue<int>("score_value").Value == scoreValue).ToList();
            if (lstScore.Count != 0)
                scoreID = lstScore[0].GetValue<int>("score_id").Value;

            return scoreID;
        }
        #endregion
    }
}
