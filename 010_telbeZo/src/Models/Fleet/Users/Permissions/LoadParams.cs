/*
 * Holds the user ID and full name that PermissionsModel expects as its Parameter; both are fixed
 * once constructed.
 */
using telbeZo.DataSets;
using quaviVia.Settings;

namespace telbeZo.Models.Fleet.Users.Permissions
{
    class LoadParams
    {
        public int userID { get; private set; }
        public string fullName { get; private set; }

        public LoadParams(int userID, string fullName)
        {
            this.userID = userID;
            this.fullName = fullName;
        }
    }
}
