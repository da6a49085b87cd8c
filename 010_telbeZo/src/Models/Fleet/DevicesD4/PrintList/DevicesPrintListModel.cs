/*
 * Fills the print list with rows the caller already picked. When Parameter is a List<DataRow>, the
 * Devices table is emptied and each row is copied in. With any other Parameter the table stays as
 * it was, and loading still reports success.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using telbeZo.DataSets;

namespace telbeZo.Models.Fleet.DevicesD4.PrintList
{
    public class DevicesPrintListModel : BaseModel
    {
        internal DataTable DevicesSource
        {
            get { return DataSource.Tables["Devices"]; }
        }

        public DevicesPrintListModel()
            : base()
        {
            DataSource = new FleetDevicesD4();
        }

        protected override bool LoadingData(object param = null)
        {
            // Load from Parameter containing selected rows

            if (Parameter is List<DataRow>)
            {
                List<DataRow> selectedDevices = Parameter as List<DataRow>;
                LoadData(selectedDevices);
            }

            return true;
        }

        private void LoadData(List<DataRow> SelectedDevices)
        {
            // Clearing first means each load shows only the current selection. An empty list
            // leaves the table empty.
            DevicesSource.Clear();

            foreach (DataRow selectedDevice in SelectedDevices)
            {
                // The table takes the columns of the row's own table, which the list's procedure gave it.
                DevicesSource.AddColumnsOf(selectedDevice.Table);
                // ImportRow copies the row's values and state into this table, leaving the source
                // row in its own table.
                DevicesSource.ImportRow(selectedDevice);
            }
        }
    }
}
