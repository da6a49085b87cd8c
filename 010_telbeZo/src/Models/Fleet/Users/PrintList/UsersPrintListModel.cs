/*
 * Copies the user rows passed in as Parameter into the print list's Users table. LoadingData acts
 * only when Parameter is a List<DataRow> and returns true either way; LoadData clears the table,
 * so a reload keeps no earlier rows, then imports each row.
 */
using telbeZo.DataSets;
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Fleet.Users.PrintList
{
    public class UsersPrintListModel : BaseModel
    {
        internal DataTable UsersSource
        {
            get { return DataSource.Tables["Users"]; }
        }

        public UsersPrintListModel()
        {
            DataSource = new FleetUsers();
        }

        protected override bool LoadingData(object param = null)
        {
            if (Parameter is List<DataRow>)
            {
                var users = Parameter as List<DataRow>;
                LoadData(users);
            }
            return true;
        }

        //---------------------------data source methods-------------------//
        private void LoadData(List<DataRow> SelectedUsers)
        {
            UsersSource.Clear();

            foreach (var row in SelectedUsers)
            {
                // The table takes the columns of the row's own table, which the list's procedure gave it.
                UsersSource.AddColumnsOf(row.Table);
                // ImportRow matches values to columns by name, so each row keeps the values whose
                // columns now exist in the table.
                UsersSource.ImportRow(row);
            }
        }
    }
}
