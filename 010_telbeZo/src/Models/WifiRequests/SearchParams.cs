using System;
using quaviVia.Settings;

namespace telbeZo.Models.WifiRequests
{
    /// <summary>
    /// The requests search: an interval named by a preset or set by hand (setting a preset
    /// recomputes both dates from the current clock) and the request type shown.
    /// </summary>
    class SearchParams
    {
        private SearchInterval _searchInterval;
        public SearchInterval searchInterval
        {
            get { return _searchInterval; }
            set { _searchInterval = value; SetDate(value); }
        }

        public SearchRequestType searchRequestType { get; set; }

        public DateTime startDate { get; private set; }
        public DateTime endDate { get; private set; }

        public DateTime startDateTime
        {
            get { return UtilsDateTime.ToDateMinute(startDate, UtilsDateTime.DateTimePart.Begin); }
        }

        public DateTime endDateTime
        {
            get { return UtilsDateTime.ToDateMinute(endDate, UtilsDateTime.DateTimePart.End); }
        }

        public SearchParams(SearchInterval searchInterval)
        {
            this.searchInterval = searchInterval;
        }

        /// <summary>
        /// Sets the backing field directly so Custom does not overwrite the given dates.
        /// </summary>
        public void SetCustomInterval(DateTime startDate, DateTime endDate)
        {
            _searchInterval = SearchInterval.Custom;
            this.startDate = startDate;
            this.endDate = endDate;
        }

        /// <summary>
        /// The interval as the totals tiles name it.
        /// </summary>
        public string GetSearchInterval()
        {
            switch (_searchInterval)
            {
                case SearchInterval.Today: return "Today";
                case SearchInterval.LastThreeDays: return "Last 3 Days";
                case SearchInterval.LastWeek: return "Last Week";
                case SearchInterval.LastMonth: return "Last Month";
                case SearchInterval.All: return "(all days)";
                default: return startDate.ToShortDateString() + " - " + endDate.ToShortDateString();
            }
        }

        private void SetDate(SearchInterval searchInterval)
        {
            endDate = DateTime.Now;
            if (searchInterval == SearchInterval.Today)
            {
                startDate = endDate;
            }
            else if (searchInterval == SearchInterval.LastThreeDays)
            {
                startDate = endDate.AddDays(-2);
            }
            else if (searchInterval == SearchInterval.LastWeek)
            {
                startDate = endDate.AddDays(-6);
            }
            else if (searchInterval == SearchInterval.LastMonth)
            {
                startDate = endDate.AddMonths(-1);
            }
        }
    }
}
