using System;
using System.ComponentModel;
using System.Linq;

namespace telbeZo.Models.Events
{
    /// <summary>
    /// Events in brivedor interface are searched based on some parameters
    /// they implement INotifyPropertyChanged because the ventEventGroupBander
    /// should be aware of when they are changed and to update themselves accordingly
    /// </summary>
    class SearchEventParams : INotifyPropertyChanged
    {
        public delegate void OnGetSearchIntervalHandler(out DateTime startDate, out DateTime endDate);
        public event OnGetSearchIntervalHandler OnGetSearchInterval;

        // this contains what type of event this search is for
        private SearchEventType _searchEventType;
        public SearchEventType searchEventType
        {
            set
            {
                _searchEventType = value;
                NotifyPropertyChanged("searchEventType");
            }
            get { return _searchEventType; }
        }

        // what "total" search to use; eg "New", or "All Events"
        SearchEventTotal _searchEventTotal;
        public SearchEventTotal searchEventTotal
        {
            set
            {
                _searchEventTotal = value;
                // Choosing a preset total always ends a custom search, so the grid title switches
                // back from "Custom Search Criteria" to the preset's text.
                _isCustomSearch = false;
                NotifyPropertyChanged("searchEventTotal");
            }
            get { return _searchEventTotal; }
        }

        // what "interval" search to use; eg "Last Week", or "Today"
        SearchEventInterval _searchEventInterval;
        public SearchEventInterval searchEventInterval
        {
            // Unlike the notifying setters, this raises no PropertyChanged; listeners only see the
            // new interval once another property changes or ResetSearch is called.
            set { _searchEventInterval = value; }
            get { return _searchEventInterval; }
        }

        // for which fleet? if fleetID is null it means "All Fleets"
        int? _fleetID;
        public int? fleetID
        {
            set
            {
                _fleetID = value;
                NotifyPropertyChanged("fleetID");
            }
            get { return _fleetID; }
        }

        // what is this fleetID type? Vehicle/Driver/Personnel
        FleetType _fleetType;
        public FleetType fleetType
        {
            set { _fleetType = value; }
            get { return _fleetType; }
        }

        // whats the name of the fleetID
        // only to be shown on the event grid title
        string _fleetName;
        public string fleetName
        {
            set { _fleetName = value; }
            get { return _fleetName; }
        }

        // checks if this is the result of a custom search or not
        private bool _isCustomSearch;
        public bool isCustomSearch 
        {
            set { _isCustomSearch = value; }
            get { return _isCustomSearch; }
        }

        /// <summary>
        /// constructor
        /// </summary>
        public SearchEventParams()
        {
            // passing default values
            _searchEventType = SearchEventType.X1;

            // This setting decides the initial view: new events from last week, or all events over
            // all days.
            if (MainSettings.ShowLastWeekEventsByDefault)
            {
                _searchEventTotal = SearchEventTotal.New;
                _searchEventInterval = SearchEventInterval.LastWeek;
            }
            else
            {
                _searchEventTotal = SearchEventTotal.All;
                _searchEventInterval = SearchEventInterval.All;
            }

            // A null fleet ID means all fleets.
            _fleetID = null;
            _fleetType = FleetType.Vehicles;
            _fleetName = string.Empty;
            _isCustomSearch = false;
        }

        public void ResetSearch()
        {
            _isCustomSearch = false;
            // An empty property name tells WPF/WinForms binding and PropertyChangedEventArgs
            // listeners that every property may have changed, so handlers refresh all search
            // settings at once.
            NotifyPropertyChanged("");
        }

        /// <summary>
        /// returns the text for the current search interval
        /// which will be appended to the end of the grid title
        /// </summary>
        public string GetIntervalSearchText()
        {
            string text = string.Empty;
            if (_searchEventInterval == SearchEventInterval.All)
            {
                text = "(all days)";
            }
            else if (_searchEventInterval == SearchEventInterval.LastMonth)
            {
                text = "(last month)";
            }
            else if (_searchEventInterval == SearchEventInterval.LastThreeDays)
            {
                text = "(last 3 days)";
            }
            else if (_searchEventInterval == SearchEventInterval.LastWeek)
            {
                text = "(last week)";
            }
            else if (_searchEventInterval == SearchEventInterval.Today)
            {
                text = "(today)";
            }
            else if (_searchEventInterval == SearchEventInterval.Custom)
            {
                // Without a handler the custom interval text is just a line break, leaving the
                // title's date line empty.
                text = Environment.NewLine;
                if (OnGetSearchInterval != null)
                {
                    DateTime startDate;
                    DateTime endDate;

                    // The handler supplies the dates; with no subscriber nothing is asked, so a
                    // custom interval never fails here.
                    OnGetSearchInterval(out startDate, out endDate);
                    // The dates go on their own line under the title, e.g. a start and end
                    // rendered by the current culture's short date format.
                    text = Environment.NewLine + startDate.ToShortDateString() + " - " + endDate.ToShortDateString();
                }
            }

            // An interval outside the listed values yields an empty string.
            return text;
        }

        /// <summary>
        /// same as above; only returns the text for the current 
        /// search total, which will be appended after the 
        /// grid title and before the search interval text 
        /// </summary>
        public string GetTotalSearchText()
        {
            string text = string.Empty;
            // A custom search takes priority over the stored total, whatever that total is.
            if (_isCustomSearch)
            {
                text = "Custom Search Criteria";
            }
            else if (_searchEventTotal == SearchEventTotal.All)
            {
                text = "All Events";
            }
            else if (_searchEventTotal == SearchEventTotal.HighScores)
            {
                text = "High Scores";
            }
            else if (_searchEventTotal == SearchEventTotal.Incidents)
            {
                text = "Incidents";
            }
            else if (_searchEventTotal == SearchEventTotal.New)
            {
                text = "New Events";
            }
            else if (_searchEventTotal == SearchEventTotal.Reviewed)
            {
                text = "Reviewed Events";
            }
            // An unmatched total yields an empty string, so the title gets no total text.
            return text;
        }

        /// <summary>
        /// changes the current event search total typel, fro value 1 to value 2 only if they are not the same
        /// </summary>
        public void ChangeSearchTotal(SearchEventTotal newSearch)
        {
            if (_searchEventTotal != newSearch)
            {
                // Assigns the field directly, so neither PropertyChanged is raised nor
                // _isCustomSearch cleared, unlike the searchEventTotal setter.
                _searchEventTotal = newSearch;
            }
        }

        #region Implementing INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        // raises the PropertyChanged event
        private void NotifyPropertyChanged(string propertyName)
        {
            // Copying the handler to a local before the null check would keep a concurrent
            // unsubscribe from causing a NullReferenceException; as written, both reads must see
            // the same subscribers.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
