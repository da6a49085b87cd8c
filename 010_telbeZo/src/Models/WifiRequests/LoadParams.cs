using System;

namespace telbeZo.Models.WifiRequests
{
    /// <summary>
    /// What the requests screen is opened with: the event the requests are for (null: none),
    /// the user's permission on the screen and the search.
    /// </summary>
    class LoadParams
    {
        public Nullable<int> eventID { get; private set; }
        public UserPermisionType perms { get; private set; }
        public SearchParams searchParams { get; private set; }

        public LoadParams(Nullable<int> eventID, UserPermisionType perms)
        {
            this.eventID = eventID;
            this.perms = perms;
            searchParams = new SearchParams(SearchInterval.LastWeek);
        }
    }
}
