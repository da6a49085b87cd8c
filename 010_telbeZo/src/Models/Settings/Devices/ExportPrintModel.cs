/*
 * Prepares the devices chosen for export or print. ExportPrintParams carries the selected rows and
 * a location name, and LoadData copies those rows into the model's own Devices_Vehicles table.
 */
using System.Collections.Generic;
using System.Data;
using telbeZo.DataSets;

namespace telbeZo.Models.Settings.Devices
{
    public class ExportPrintModel : BaseModel
    {
        internal DataTable DevicesSource
        {
            get { return DataSource.Tables["Devices_Vehicles"]; }
        }

        internal string locationName
        {
            get { return Parameter is ExportPrintParams ? (Parameter as ExportPrintParams).locationName : string.Empty; }
        }

        public ExportPrintModel()
        {
            DataSource = new DevicesSettings();
        }

        internal void LoadData()
        {
            DevicesSource.Clear();

            // Without an ExportPrintParams the table is left empty, just as locationName then
            // returns an empty string.
            if (Parameter is ExportPrintParams)
            {
                var param = Parameter as ExportPrintParams;
                foreach (DataRow item in param.SelectedDevices)
                {
                    // ImportRow copies each row, since a DataRow that already belongs to another
                    // table cannot be added to this one.
                    DevicesSource.ImportRow(item);
                }
            }
        }
    }

    class ExportPrintParams
    {
        public List<DataRow> SelectedDevices { get; private set; }
        public string locationName { get; private set; }

        public ExportPrintParams(List<DataRow> SelectedDevices, string locationName)
        {
            this.SelectedDevices = SelectedDevices;
            this.locationName = locationName;
        }
    }
}
