using System;

using quaviVia.Settings;

namespace telbeZo.Models.Transfers
{
    /// <summary>
    /// A date range named by a preset or set by hand; setting a preset recomputes both dates from
    /// the current clock.
    /// </summary>
    class IntervalParams
    {
        private SearchInterval _searchInterval;
        public SearchInterval searchInterval
        {
            get { return _searchInterval; }
            set { _searchInterval = value; SetDate(value); }
        }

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

        public IntervalParams(SearchInterval searchInterval)
        {
            this.searchInterval = searchInterval;
        }

        /// <summary>
        /// Sets the backing field directly so Custom does not overwrite the given dates.
        /// </summary>
        public void SetInterval(DateTime startDate, DateTime endDate)
        {
            _searchInterval = SearchInterval.Custom;
            this.startDate = startDate;
            this.endDate = endDate;
        }

        private void SetDate(SearchInterval searchInterval)
        {
            if (searchInterval == SearchInterval.Today)
            {
                startDate = DateTime.Now;
                endDate = DateTime.Now;
            }
            else if (searchInterval == SearchInterval.LastTheeDays)
            {
                endDate = DateTime.Now;
                startDate = endDate.AddDays(-2);
            }
            else if (searchInterval == SearchInterval.LastWeek)
            {
                endDate = DateTime.Now;
                startDate = endDate.AddDays(-6);
            }
        }
    }
}
