using System;
using System.Data;
using System.Threading.Tasks;

namespace telbeZo.Models.Events
{
    /// <summary>
    /// Events of the current search and their totals; the search line follows searchParams.
    /// </summary>
    public class EventsModel : BaseModel
    {
        /// <summary>
        /// Raised, off the UI thread, each time the totals of the search are loaded.
        /// </summary>
        internal event EventHandler<TotalEventArgs> OnGetTotalEvents;

        internal DataTable EventsSource { get { return DataSource.Tables["Events"]; } }
        internal DataTable TotalsSource { get { return DataSource.Tables["Totals"]; } }
        private DataTable SearchSource { get { return DataSource.Tables["Search"]; } }

        private EventsSearch eventsSearch;

        /// <summary>
        /// Whether the events that follow a deleted page are loaded after a deletion.
        /// </summary>
        protected virtual bool loadAdditionalEventsInDeletion { get { return true; } }

        internal SearchEventParams searchParams
        {
            get { return eventsSearch.searchParams; }
            set { eventsSearch.searchParams = value; }
        }

        public EventsModel()
        {
            DataSource = new DataSets.Events();
            eventsSearch = new EventsSearch(SearchSource);
        }

        /// <summary>
        /// Totals of the X events of the default search, for the main dashboard.
        /// </summary>
        internal async Task<bool> LoadInDashboard()
        {
            bool result = await DbEvents.LoadTotals(TotalsSource, eventsSearch.CreateDbListTotals(false), SearchEventType.X1);
            if (result && OnGetTotalEvents != null)
            {
                OnGetTotalEvents(this, new TotalEventArgs(TotalsSource));
            }
            return result;
        }
    }
}
