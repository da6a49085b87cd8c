/*
 * Holds dashboard load options: a totals object created for each instance, and a search type that
 * starts as All and can be changed later.
 */
using quaviVia.Settings;

namespace telbeZo.Models.Fleet.DevicesD4.Dashboard
{
    class LoadParams
    {
        public TotalArgs totalDevices { get; private set; }
        public SearchType searchType { get; set; }

        public LoadParams()
        {
            totalDevices = new TotalArgs();
            searchType = SearchType.All;
        }
    }
}
