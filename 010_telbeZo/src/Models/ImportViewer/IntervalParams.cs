/*
 * Holds the chosen search interval and its date range for the import viewer. Assigning an interval
 * through the property recalculates the dates for the relative intervals. SetCustomInterval stores
 * explicit dates instead. startDateTime and endDateTime widen the stored dates to the beginning
 * and end bounds given by UtilsDateTime.ToDateMinute.
 */
using System;
using quaviVia.Settings;

namespace telbeZo.Models.ImportViewer
{
    internal class IntervalParams
    {
        public IntervalParams(SearchInterval searchInterval)
        {
            this.searchInterval = searchInterval;
        }

        public SearchInterval searchInterval
        {
            get { return _searchInterval; }
            set
            {
                // All and Imported leave the dates unchanged, so right after construction they
                // keep their default DateTime values.
                _searchInterval = value;
                SetDate(value);
            }
        }
        private SearchInterval _searchInterval;

        public string GetSearchText
        {
            get
            {
                // Any interval not listed here, Custom included, gets the custom-criteria label.
                string text = string.Empty;
                if (_searchInterval == SearchInterval.All) text = "All Data";
                else if (_searchInterval == SearchInterval.Imported) text = "Imported";
                else if (_searchInterval == SearchInterval.LastThreeDays) text = "Last 3 Days";
                else if (_searchInterval == SearchInterval.LastWeek) text = "Last Week";
                else text = "Custom Search Criteria";
                return text;
            }
        }

        public DateTime startDate { get; private set; }

        public DateTime endDate { get; private set; }

        public DateTime startDateTime
        {
            get
            {
                return quaviVia.Settings.UtilsDateTime.ToDateMinute(startDate, UtilsDateTime.DateTimePart.Begin);
            }
        }

        public DateTime endDateTime
        {
            get
            {
                return quaviVia.Settings.UtilsDateTime.ToDateMinute(endDate, UtilsDateTime.DateTimePart.End);
            }
        }

        public void SetCustomInterval(DateTime startDate, DateTime endDate)
        {
            // Writes the backing field directly, so SetDate does not run and the given dates are
            // not overwritten.
            _searchInterval = SearchInterval.Custom;
            this.startDate = startDate;
            this.endDate = endDate;
        }

        private void SetDate(SearchInterval searchInterval)
        {
            if (searchInterval == SearchInterval.LastThreeDays)
            {
                endDate = DateTime.Now;
                // Going back 2 days covers 3 calendar days including today. For example, now = the
                // 10th at 14:00 gives a start of the 8th at 14:00.
                startDate = endDate.AddDays(-2);
            }
            else if (searchInterval == SearchInterval.LastWeek)
            {
                endDate = DateTime.Now;
                // Going back 6 days covers 7 calendar days including today.
                startDate = endDate.AddDays(-6);
            }
        }
    }
}
