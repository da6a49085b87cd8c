/*
 * Fills a print-list table from rows the caller has already selected, optionally adding one text
 * of review names per event. LoadingData reads the EventsPrintListInput given as Parameter and
 * picks a plain copy or a copy with reviews. For the reviews case, the event ids are sent as XML
 * to a stored procedure that fills a reviews table. The names for each event are then joined into
 * a reviews_report column on the copied row.
 */
#region Packages
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using System.IO;
using quaviVia;
using quaviVia.Settings;
using telbeZo.DataSets;
using telbeZo.Common;
using System.Windows.Forms;
#endregion
namespace telbeZo.Models.Events.PrintList
{
    class DbPrintList
    {
        /// <summary>
        /// Fills Source from the reviews report procedure, passing the XML list of event ids as its
        /// only argument.
        /// </summary>
        public static bool LoadReviews(DataTable Source, List<object> DbList)
        {
            return BaseDb.Load("CC_Event_Reviews_Report", Source, DbList, true);
        }
    }
    public class EventsPrintListModel : BaseModel
    {
        #region Properties

        /// <summary>
        /// Both tables come from the Events data set created in the constructor and are looked up
        /// by name on each access.
        /// </summary>
        internal DataTable EventsSource
        {
            get
            {
                return DataSource.Tables["EventsList"];
            }
        }

        DataTable ReviewsSource
        {
            get
            {
                return DataSource.Tables["EventsReviewsReport"];
            }
        }

        #endregion
        public EventsPrintListModel() : base()
        {
            DataSource = new telbeZo.DataSets.Events();
        }

        /// <summary>
        /// Returns true in all cases, including when Parameter is not an EventsPrintListInput and
        /// nothing is loaded.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            if (Parameter is EventsPrintListInput)
            {
                EventsPrintListInput Input = Parameter as EventsPrintListInput;

                if (Input.populateReviews == true)
                {
                    LoadDataReviews(Input.SelectedEvents);
                }
                else
                {
                    LoadData(Input.SelectedEvents);
                }
            }

            return true;
        }

        #region Shared Methods

        private void LoadData(List<DataRow> SelectedEvents)
        {
            // Clearing first keeps rows from an earlier load out of the list.
            EventsSource.Clear();

            foreach (var row in SelectedEvents)
            {
                // The table takes the columns of the row's own table, which the list's procedure gave it.
                EventsSource.AddColumnsOf(row.Table);
                EventsSource.ImportRow(row);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Joins the review names for the row's event id with ", ". For example, reviews "A" and
        /// "B" give "A, B". The result is empty when the event has no reviews or the table is
        /// empty.
        /// </summary>
        private static string GetReviews(DataRow SelectedLine, DataTable ReviewsSource)
        {
            if (ReviewsSource.Rows.Count == 0)
            {
                return string.Empty;
            }

            string Result = string.Empty;
            Int32 eventID = SelectedLine.GetValue<int>("event_id").Value;
            List<DataRow> ReviewLines = ReviewsSource.AsEnumerable().Where(
                Line => Line.GetValue<int>("event_id").Value == eventID).ToList();

            foreach (DataRow Line in ReviewLines)
            {
                if (Result == string.Empty)
                {
                    Result = Line.GetText("review_name");
                }
                else
                {
                    Result += ", " + Line.GetText("review_name");
                }
            }

            return Result;
        }

        /// <summary>
        /// Reviews are fetched before the rows are copied, so GetReviews can look them up for each
        /// new row.
        /// </summary>
        private void LoadDataReviews(List<DataRow> SelectedEvents)
        {
            string EventsXml = BuildXml(SelectedEvents);
            List<Object> DbList = new List<Object>();
            DbList.Add(EventsXml);
            DbPrintList.LoadReviews(ReviewsSource, DbList);

            EventsSource.Clear();
            foreach (DataRow Line in SelectedEvents)
            {
                EventsSource.AddColumnsOf(Line.Table);
                EventsSource.ImportRow(Line);
                // ImportRow appends at the end, so the last row is the copy just made.
                DataRow EventLine = EventsSource.Rows[EventsSource.Rows.Count - 1];
                EventLine["reviews_report"] = GetReviews(EventLine, ReviewsSource);
            }
        }

        /// <summary>
        /// Produces a ROOT element holding one events element per row, with the id in an event_id
        /// attribute. For ids 5 and 9 that is two events children. If writing fails, an empty ROOT
        /// is returned instead.
        /// </summary>
        private static string BuildXml(List<DataRow> SelectedEvents)
        {
            string Result = string.Empty;
            StringWriter Out = new StringWriter();
            XmlTextWriter Writer = new XmlTextWriter(Out);

            try
            {
                Writer.WriteStartElement("ROOT");

                foreach (DataRow Line in SelectedEvents)
                {
                    Writer.WriteStartElement("events");
                    Writer.WriteStartAttribute("event_id");
                    Writer.WriteString(Line.GetValue<int>("event_id").Value.ToString());
                    Writer.WriteEndAttribute();
                    Writer.WriteEndElement();
                }

                Writer.WriteEndElement(); // ROOT
                Result = Out.ToString();
            }
            catch
            {
                Result = "<ROOT></ROOT>";
            }

            Writer.Close();
            Out.Close();

            return Result;
        }

        #endregion
    }

    /// <summary>
    /// Carries the chosen rows and the reviews switch into LoadingData; both are set only through
    /// the constructor.
    /// </summary>
    class EventsPrintListInput
    {
        #region Properties

        public List<DataRow> SelectedEvents { get; private set; }
        public bool populateReviews { get; private set; }
        #endregion

        public EventsPrintListInput(List<DataRow> SelectedEvents, bool populateReviews)
        {
            this.SelectedEvents = SelectedEvents;
            this.populateReviews = populateReviews;
        }
    }
}
