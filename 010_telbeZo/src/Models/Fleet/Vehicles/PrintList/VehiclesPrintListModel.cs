namespace telbeZo.Models.Fleet.Vehicles.PrintList
{
   
	/// <summary>
	/// Holds a copy of the vehicle rows chosen elsewhere, so the print list can be filled without
	/// touching the source table.
	/// </summary>
	public class VehiclesPrintListModel : BaseModel
    {
        internal System.Data.DataTable VehiclesSource
        {
            get { return DataSource.Tables["Vehicles"]; }
        }

        public VehiclesPrintListModel()
        {
            DataSource = new DataSets.FleetVehicles();
        }
        protected override bool LoadingData(object param = null)
        {

            // Any parameter other than a list of DataRow leaves the table as it was and still
            // reports success.
            if (Parameter != null)
            {
                if (Parameter is System.Collections.Generic.List<System.Data.DataRow>)
                {
                    System.Collections.Generic.List<System.Data.DataRow> SelectedRows = Parameter as System.Collections.Generic.List<System.Data.DataRow>;
                    LoadData(SelectedRows);
                }
            }

            return true;
        }

        private void LoadData(System.Collections.Generic.List<System.Data.DataRow> SelectedVehicles)
        {
            // Cleared first so reloading with a new selection never keeps rows from an earlier
            // one.
            VehiclesSource.Clear();

            foreach (System.Data.DataRow selectedVehicle in SelectedVehicles)
            {
                // ImportRow copies each row, so the selected rows stay in their own table.
                // The table takes the columns of the row's own table, which the list's procedure gave it.
                VehiclesSource.AddColumnsOf(selectedVehicle.Table);
                VehiclesSource.ImportRow(selectedVehicle);
            }
        }

    }
}
