/*
 * Parameters for opening a user's details: the ID and full name, plus the same users table object
 * the dashboard holds, which is passed by reference rather than copied.
 */
using System.Data;

namespace telbeZo.Models.Fleet.Users.Details
{
    internal class LoadParams
    {
        public int userID { get; set; }
        public string fullName { get; set; }
        public DataTable UsersSource { get; private set; }
        public LoadParams(int userID, string fullName, DataTable UsersSource)
        {
            this.userID = userID;
            this.fullName = fullName;
            this.UsersSource = UsersSource;
        }
    }
}
