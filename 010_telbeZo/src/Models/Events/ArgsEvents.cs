/*
 * Carries event-list notifications as EventArgs subclasses and keeps the event counters in step
 * with edits. TotalEventArgs reads its five counters from the first row of a totals table. The
 * UpdateTotals overloads add signed differences, clamp each counter at zero and write the results
 * back into that same row, so later calls start from the updated values. The status-and-score
 * overload works out those differences from an event's old and new status and score, then hands
 * them to the plain overload. NewWifiRequests turns raw database values into a request count and
 * an optional earliest date; the other classes only carry values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using quaviVia.Settings;
using telbeZo.Common.Scores;

namespace telbeZo.Models.Events {
    // event for reset the total of events
    internal class TotalEventArgs : EventArgs {
        public int allEvents { get; private set; }
        public int newEvents { get; private set; }
        public int incidents { get; private set; }
        public int highScores { get; private set; }
        public int reviewed { get; private set; }

        /// <summary>
        /// Starts every counter at zero, which is what callers get when the totals table has no
        /// rows.
        /// </summary>
        private TotalEventArgs() {
            this.allEvents = 0;
            this.newEvents = 0;
            this.incidents = 0;
            this.highScores = 0;
            this.reviewed = 0;
        }

        /// <summary>
        /// Only the first row is read; any further rows are ignored.
        /// </summary>
        public TotalEventArgs(DataTable Source) : this() {
            if (Source.Rows.Count == 0) {
                return;
            }
            DataRow row = Source.Rows[0];

            this.allEvents = row.GetValue<int>("all_events").Value;
            this.newEvents = row.GetValue<int>("new_events").Value;
            this.incidents = row.GetValue<int>("incidents").Value;
            this.highScores = row.GetValue<int>("high_scores").Value;
            this.reviewed = row.GetValue<int>("reviewed").Value;
        }

        /// <summary>
        /// allEvents is read but never adjusted or written back; each of the other four counters
        /// gets its difference added. Example: new_events 2 with diffNewEvents -3 gives
        /// Math.Max(-1, 0) = 0.
        /// </summary>
        public static TotalEventArgs UpdateTotals(DataTable Source,
                                                  int diffNewEvents,
                                                  int diffIncidents,
                                                  int diffHighScores,
                                                  int diffReviewed) {

            TotalEventArgs args = new TotalEventArgs(Source);
            args.newEvents = Math.Max(args.newEvents + diffNewEvents, 0);
            args.incidents = Math.Max(args.incidents + diffIncidents, 0);
            args.highScores = Math.Max(args.highScores + diffHighScores, 0);
            args.reviewed = Math.Max(args.reviewed + diffReviewed, 0);

            // Writing into the row keeps the table as the running store, so a second call sees the
            // first call's changes. With no rows nothing is stored, and the result is just the
            // differences clamped from zero.
            if (Source.Rows.Count != 0) {
                DataRow row = Source.Rows[0];
                row["new_events"] = args.newEvents;
                row["incidents"] = args.incidents;
                row["high_scores"] = args.highScores;
                row["reviewed"] = args.reviewed;
            }
            return args;
        }

        /// <summary>
        /// Update totals events considering only the status and the score
        /// </summary>
        /// <param name="Source">source of totals events values</param>
        /// <param name="ScoresSource">source of scores values</param>
        /// <param name="oCurrentEventStatus">current event status</param>
        /// <param name="oNewEventStatus">new event status</param>        
        /// <param name="oCurrentEventScore">current event score</param>
        /// <param name="oNewEventScore">new event score</param>
        /// <returns>new totals</returns>
        public static TotalEventArgs UpdateTotals(DataTable Source, DataTable ScoresSource,
                                                  object oCurrentEventStatus, object oNewEventStatus,
                                                  object oCurrentEventScore, object oNewEventScore) {

            // This overload never changes the new-events count; it passes 0 for it below.
            int diffIncidents = 0, diffHighScores = 0, diffReviewed = 0;

            // Equals on the raw objects decides whether anything changed, so an unchanged status
            // skips both counters.
            if (!oCurrentEventStatus.Equals(oNewEventStatus)) {
                int iCurrentEventStatus = oCurrentEventStatus.ToInteger(0);
                int iNewEventStatus = oNewEventStatus.ToInteger(0);

                // Entering status 5 adds an incident and leaving it removes one; status 4 does the
                // same for the reviewed count. Example: a change from 4 to 5 gives diffIncidents 1
                // and diffReviewed -1.
                if (iNewEventStatus == 5) {
                    diffIncidents = 1;
                } else if (iCurrentEventStatus == 5) {
                    diffIncidents = -1;
                }
                if (iNewEventStatus == 4) {
                    diffReviewed = 1;
                } else if (iCurrentEventStatus == 4) {
                    diffReviewed = -1;
                }
            }
            // A score equal to one of the two highest scores of the score table counts as a high score;
            // only crossing into or out of that set changes the count.
            if (!oCurrentEventScore.Equals(oNewEventScore)) {
                int iCurrentEventScore = oCurrentEventScore.ToInteger(0);
                int iNewEventScore = oNewEventScore.ToInteger(0);

                int minScore, maxScore;
                ScoresUtil.GetMaxScores(ScoresSource, "score_value", out minScore, out maxScore);

                // Example: with minScore 8 and maxScore 10, a score changed from 3 to 10 gives +1,
                // from 10 to 8 gives 0, and from 8 to 3 gives -1.
                if (iNewEventScore == minScore || iNewEventScore == maxScore) {
                    if (iCurrentEventScore != minScore && iCurrentEventScore != maxScore) {
                        diffHighScores = 1;
                    }
                } else if (iNewEventScore != minScore && iNewEventScore != maxScore) {
                    if (iCurrentEventScore == minScore || iCurrentEventScore == maxScore) {
                        diffHighScores = -1;
                    }
                }
            }

            return UpdateTotals(Source,
                                0,
                                diffIncidents,
                                diffHighScores,
                                diffReviewed);
        }
    }

    // event for calling the stored procedure for loading the events
    internal class LoadEventsArgs : EventArgs {
        public string xmlSelectedEvents { get; private set; }
        public string xmlSelectedReviews { get; private set; }

        public LoadEventsArgs(string xmlSelectedEvents, string xmlSelectedReviews) {
            this.xmlSelectedEvents = xmlSelectedEvents;
            this.xmlSelectedReviews = xmlSelectedReviews;
        }

        /// <summary>
        /// The parameterless form gives empty strings rather than null for both selections.
        /// </summary>
        public LoadEventsArgs() {
            this.xmlSelectedEvents = string.Empty;
            this.xmlSelectedReviews = string.Empty;
        }
    }

    // event for unlocking some events selected
    internal class UnlockEventsArgs : EventArgs {
        public bool singleEvent { get; private set; }

        public UnlockEventsArgs(bool singleEvent) {
            this.singleEvent = singleEvent;
        }
    }

    // event for sending the list of selected events
    internal class SelectedEventsArgs : EventArgs {
        public List<DataRow> SelectedEvents { get; private set; }

        /// <summary>
        /// The list is stored as given, so later changes to it show through the property.
        /// </summary>
        public SelectedEventsArgs(List<DataRow> SelectedEvents) {
            this.SelectedEvents = SelectedEvents;
        }
    }

    internal class NewWifiRequests {
        public int newRequests { get; private set; }
        public DateTime? minRequestDate { get; private set; }

        public NewWifiRequests() {
            this.newRequests = 0;
            this.minRequestDate = null;
        }

        /// <summary>
        /// Every call clears the date first, so a load with no requests never keeps a date from an
        /// earlier load. Null or DBNull counts mean zero. The date is read only when the count is
        /// non-zero, and a DateTime.MinValue result is treated as no date.
        /// </summary>
        public void Load(object _newRequest, object _minRequestDate) {
            this.minRequestDate = null;

            if (_newRequest == null || _newRequest == DBNull.Value) {
                this.newRequests = 0;
                return;
            }

            this.newRequests = _newRequest.ToInteger(0);
            if (this.newRequests != 0) {
                this.minRequestDate = _minRequestDate.ToDateTime();
                if (this.minRequestDate == DateTime.MinValue) {
                    this.minRequestDate = null;
                }
            }
        }
    }

    internal class NewWifiRequestsArgs : EventArgs {
        public int newRequests { get; private set; }

        public NewWifiRequestsArgs(int newRequests) {
            this.newRequests = newRequests;
        }
    }
}
