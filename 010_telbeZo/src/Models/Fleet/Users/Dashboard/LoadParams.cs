/*
 * Holds the dashboard's current search filter, which starts at All, and one totals object that is
 * created here and then reused.
 */
namespace telbeZo.Models.Fleet.Users.Dashboard
{
    internal class LoadParams
    {
        public TotalArgs totalUsers { get; private set; }
        public SearchType searchType { get; set; }

        public LoadParams()
        {
            this.totalUsers = new TotalArgs();
            this.searchType = SearchType.All;
        }
    }
}
