/*
 * Renders review rows from a DataTable in one of two forms: an HTML fragment, or a list of
 * PlayerNote objects. Both paths read the same column names, which start at the defaults below and
 * can be replaced through the write-only setters before either method is called. ToHtml walks the
 * rows newest first and writes a reviewer and date header whenever that pair changes between
 * consecutive rows. ToPlayerNotes groups rows by event second, reviewer and date, using first-seen
 * keys from GetDistinct, and builds one note per group from texts joined by GetReviewsCommens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using quaviVia.Player.Notes;
using quaviVia.Settings;

namespace telbeZo.Models.Events.Reviews
{
    /// <summary>
    /// Description of ReviewsFormatHelper.
    /// </summary>
    class ReviewsFormatHelper
    {
        #region [ Attributes ]

        /// <summary>
        /// Each field and setter pair below holds one column name and its default. A new name must
        /// be set before ToHtml or ToPlayerNotes runs to affect that call.
        /// </summary>
        private string fieldReviewerID = "reviewer_id";
        public string FieldReviewerID { set { fieldReviewerID = value; } }

        private string fieldReviewerName = "reviewer";
        public string FieldReviewerName   { set { fieldReviewerName = value; } }

        private string fieldReviewName = "review_name";
        public string FieldReviewName { set { fieldReviewName = value; } }

        private string fieldReviewDate = "review_date";
        public string FieldReviewDate { set { fieldReviewDate = value; } }

        private string fieldIsReview = "is_review";
        public string FieldIsReview { set { fieldIsReview = value; } }

        private string fieldEventSecond = "event_second";
        public string FieldEventSecond { set { fieldEventSecond = value; } }

        /// <summary>
        /// The constructor stores a reference to the caller's table and every method reads it again
        /// on each call, so later changes to the table show up in later output.
        /// </summary>
        private DataTable Source;

        #endregion [ Attributes ]


        #region [ Constructor ]

        public ReviewsFormatHelper(DataTable Source)
        {
            this.Source = Source;
        }

        #endregion


        #region [ Public Methods ]

        /// <summary>
        /// Builds the fragment in one pass over the rows sorted by review date, newest first.
        /// htmlStyle is written raw inside each span tag, while reviewer and review texts are
        /// HTML-encoded. Example: two review rows A and B by reviewer 7 on the same date give one
        /// header followed by "Reviews: A, B" in red within one span. A later comment row for the
        /// same pair adds its own "Comments:" span and resets firstReview, so the next review opens
        /// a new "Reviews:" span.
        /// </summary>
        public string ToHtml(string htmlStyle, bool showNoReviews)
        {
            String reviewsComments = String.Empty;

            // reviewerID and reviewDate hold the previous row's pair. Starting them at -1 and
            // DateTime.MinValue makes the first row write a header unless it carries exactly those
            // values.
            int reviewerID = -1;

            DateTime reviewDate = DateTime.MinValue;

            // True while no "Reviews:" span is open. It turns false once a span is opened, so
            // further reviews in the same group are appended to that span with commas.
            Boolean firstReview = true;

            Source.AsEnumerable()
                .OrderByDescending(dataRow => dataRow.GetValue<DateTime>(fieldReviewDate))
                .ToList()
                .ForEach(
                    dataRow => 
                {
                    int dataRowReviewerID   = dataRow.GetValue<int>(fieldReviewerID).Value;
                    DateTime dataRowReviewDate = dataRow.GetValue<DateTime>(fieldReviewDate).Value;

                    // Grouping depends only on consecutive rows. Because sorting uses the date
                    // alone, rows from two reviewers with the same date can alternate and repeat
                    // headers.
                    if (reviewerID != dataRowReviewerID || reviewDate != dataRowReviewDate)
                    {
                        // Before a new header, an open "Reviews:" span from the previous group is
                        // closed, but only when output already exists.
                        if (!firstReview)
                        {
                            if (reviewsComments != String.Empty)
                                reviewsComments += "</span><br>";

                            firstReview = true;
                        }

                        // The date goes in through DateTime's default string form, so its format
                        // follows the current culture.
                        reviewsComments = reviewsComments +
                            "<span " + htmlStyle + ">- User: <b>" + System.Net.WebUtility.HtmlEncode(dataRow.GetText(fieldReviewerName)) + "</b>" +
                             " | Date: " + dataRowReviewDate + "</span>";

                        if (reviewerID != dataRowReviewerID)
                            reviewerID = dataRowReviewerID;

                        if (reviewDate != dataRowReviewDate)
                            reviewDate = dataRowReviewDate;
                    }

                    if (dataRow.GetValue<bool>(fieldIsReview).Value)
                    {
                        if (firstReview)
                        {
                            reviewsComments = reviewsComments + "<br>" +
                            "<span " + htmlStyle + ">Reviews: <font color='red'>" + System.Net.WebUtility.HtmlEncode(dataRow.GetText(fieldReviewName)) + "</font>";

                            firstReview = false;
                        }
                        else
                            reviewsComments = reviewsComments +
                            "<font color='red'>, " + System.Net.WebUtility.HtmlEncode(dataRow.GetText(fieldReviewName)) + "</font>";
                    }
                    else
                    {
                        // A comment row always gets its own closed span. It also resets
                        // firstReview so that a following review starts a fresh "Reviews:" span.
                        reviewsComments = reviewsComments + "<br>" +
                        "<span " + htmlStyle + ">Comments: " + System.Net.WebUtility.HtmlEncode(dataRow.GetText(fieldReviewName)) + "</span><br>";

                        firstReview = true;
                    }
                }
                );

            // Any row always writes a header, so an empty result means the table had no rows. In
            // that case "No reviews" is added only when showNoReviews is set; otherwise an empty
            // string is returned.
            if (reviewsComments == String.Empty)
                if (showNoReviews)
                    reviewsComments = reviewsComments +
                        "<span " + htmlStyle + ">No reviews</span>";

            return reviewsComments;
        }

        /// <summary>
        /// Produces one PlayerNote per distinct triple of event second, reviewer and review date.
        /// Seconds follow table row order, and reviewers and dates follow first appearance after
        /// the newest-first sort. Example: at second 12, reviewer 3 on one date has a review row X
        /// and a comment row Y; these yield one note (12, "X", "Y", reviewer name, date).
        /// </summary>
        public List<PlayerNote> ToPlayerNotes()
        {
            if (Source.Rows.Count == 0)
                return new List<PlayerNote>();

            #region [ Inicialize Variables ]

            List<PlayerNote> playerNotes = new List<PlayerNote>();

            #endregion [ Inicialize Variables ]


            // The LINQ queries below are deferred, so the filter and sort run again each time
            // GetDistinct or an inner query enumerates them.
            foreach (int second in GetDistinct<int>(fieldEventSecond, Source.AsEnumerable()))
            {
                var query_Source_Second = Source.AsEnumerable()
                    .Where(Line => Line.GetValue<int>(fieldEventSecond).Value == second)
                    .OrderByDescending(Line => Line.GetValue<DateTime>(fieldReviewDate));

                foreach (int userID in GetDistinct<int>(fieldReviewerID, query_Source_Second))
                {
                    var query_Line = query_Source_Second
                        .Where(Line => Line.GetValue<int>(fieldReviewerID).Value == userID);

                    foreach (DateTime reviewDate in GetDistinct<DateTime>(fieldReviewDate, query_Line))
                    {
                        // ToList fixes this group's rows so that the reviewer lookup and both
                        // joins read the same list.
                        var query_Source = query_Line.AsEnumerable()
                            .Where(Line => Line.GetValue<DateTime>(fieldReviewDate).Value == reviewDate)
                            .ToList();

                        String reviewer = String.Empty;

                        // The reviewer name is taken from the group's first row.
                        if (query_Source.Count != 0)
                            reviewer = query_Source[0].GetText(fieldReviewerName);

                        // Unlike ToHtml, these joined texts are plain and not HTML-encoded.
                        String reviews = GetReviewsCommens(true, query_Source);
                        String comments = GetReviewsCommens(false, query_Source);

                        PlayerNote playerNote = new PlayerNote(second, reviews, comments, reviewer, reviewDate);

                        playerNotes.Add(playerNote);
                    }
                }
            }

            return playerNotes;
        }

        #endregion


        #region [ Private Methods ]

        /// <summary>
        /// Retorne Lista de Itens.
        /// </summary>
        private static List<T> GetDistinct<T>(String fieldName, IEnumerable<DataRow> Source)
            where T : struct, IComparable
        {
            // Keeps values in first-seen order and skips null or DBNull cells. List.Contains
            // checks each value linearly, so the cost grows with the square of the number of
            // distinct values.
            List<T> itens = new List<T>();

            foreach (var dataRow in Source)
            {
                if (!dataRow.IsNullOrDbNull(fieldName))
                {
                    var Item = dataRow.GetValue<T>(fieldName).Value;

                    if (!itens.Contains(Item))
                        itens.Add(Item);
                }
            }

            return itens;
        }

        /// <summary>
        /// Joins the review-name texts of the rows whose is-review flag equals isReview, separated
        /// by ", ", and returns an empty string when none match. The separator test checks for an
        /// empty accumulator, so if the first text is empty, the next text is added without a
        /// leading comma.
        /// </summary>
        private string GetReviewsCommens(bool isReview, IEnumerable<DataRow> Source)
        {
            List<DataRow> notes = Source
                .Where(Line => Line.GetValue<bool>(fieldIsReview).Value == isReview)
                .ToList();

            if (notes.Count == 0)
                return String.Empty;

            String retorno = String.Empty;

            foreach (DataRow row in notes)
            {
                if (retorno == String.Empty)
                    retorno = row.GetText(fieldReviewName);
                else
                    retorno = retorno + ", " + row.GetText(fieldReviewName);
            }

            return retorno;
        }

        #endregion
    }
}
