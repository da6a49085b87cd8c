/*
 * Copies the device rows a caller selected into the Devices table of a fresh FleetDevicesX1
 * dataset, so they can be printed on their own.
 */
using System.Collections.Generic;
using System.Data;
using telbeZo.DataSets;

namespace telbeZo.Models.Fleet.Devices.PrintList
{
  public class DevicesPrintListModel : BaseModel
  {
    internal DataTable DevicesSource
    {
      get
      {
        return DataSource.Tables["Devices"];
      }
    }

    public DevicesPrintListModel()
    {
      DataSource = new FleetDevicesX1();
    }

    protected override bool LoadingData(object param = null)
    {
      // Any other parameter leaves the table as it was, and loading still reports success.
      if (Parameter is List<DataRow>)
      {
        List<DataRow> SelectedDevices = Parameter as List<DataRow>;
        LoadData(SelectedDevices);
      }
      return true;
    }

    private void LoadData(List<DataRow> SelectedDevices)
    {
      // Clearing first means each load shows only the current selection. An empty list leaves the
      // table empty.
      this.DevicesSource.Clear();
      foreach (DataRow Line in SelectedDevices)
      {
        // The table takes the columns of the row's own table, which the list's procedure gave it.
        this.DevicesSource.AddColumnsOf(Line.Table);
        this.DevicesSource.ImportRow(Line);
      }
    }
  }
}
