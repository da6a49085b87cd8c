/*
 * Groups the item totals and the search interval used for one load. It starts with all counts at
 * zero and the All interval, and both references can only be replaced from inside the class.
 */
using quaviVia.Settings;

namespace telbeZo.Models.ImportViewer
{
    internal class LoadParams
    {
        public LoadParams()
        {
            totalItems = new TotalItemsArgs();
            intervalParams = new IntervalParams(SearchInterval.All);
        }

        public telbeZo.Models.ImportViewer.TotalItemsArgs totalItems { get; private set; }

        public telbeZo.Models.ImportViewer.IntervalParams intervalParams { get; private set; }
    }
}
