/*
 * Loads one device for editing into the Device_Edit table of a FleetDevicesX1 dataset and works
 * out the user's permission for it. The caller must set Parameter to an Edit LoadParams before
 * loading. Its device id drives both the device query and the settings model, which shares this
 * model's dataset. After a successful load, the two trigger speeds in the first row are rewritten
 * through CommonStrings.GetSpeed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using quaviVia;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.DataSets;
using telbeZo.Models.Settings.Devices;

namespace telbeZo.Models.Fleet.Devices.Edit
{
  public class DeviceEditModel : BaseModel
  {
    internal LoadParams loadParams
    {
      get
      {
        // Any other parameter type, null included, throws, so every use of the device id needs
        // Parameter set first.
        LoadParams LoadParam = Parameter as LoadParams;
        if (LoadParam == null)
        {
          throw new Exception("Invalid input params");
        }
        return LoadParam;
      }
    }
    internal DataTable DeviceEditSource
    {
      get
      {
        return DataSource.Tables["Device_Edit"];
      }
    }
    private DataRow DeviceLine
    {
      get
      {
        if (DeviceEditSource.Rows.Count == 0)
        {
          return null;
        }
        return DeviceEditSource.Rows[0];
      }
    }
        internal telbeZo.Models.Settings.Devices.SettingsModel settingsModel { get; private set; }

    public DeviceEditModel()
    {
      DataSource = new FleetDevicesX1();
      settingsModel = new telbeZo.Models.Settings.Devices.SettingsModel();
    }

    protected override bool LoadingData(object param = null)
    {
      // The settings parameters are set only once, so later loads keep the first device id and
      // table name.
      if (settingsModel.Parameter == null)
      {
        settingsModel.Parameter = new telbeZo.Models.Settings.Devices.LoadParams(loadParams.deviceID, DataSource, DeviceEditSource.TableName);
      }
      List<object> InputList = new List<object>();
      InputList.Add(loadParams.deviceID);
      bool IsLoading = DbDeviceEdit.LoadDevice(DeviceEditSource, InputList);
      if (IsLoading)
      {
        CheckDevice();
      }
      return IsLoading;
    }

    internal UserPermisionType PermsDeviceEdit()
    {
      // With no loaded row there is no location to check, so edit access is refused.
      if (DeviceLine == null)
      {
        return UserPermisionType.NoAccess;
      }
      int locationID = DeviceLine.GetValue<int>("location_id").Value;
      return MainSettings.GetUserPermission(SoftwareModules.FleetManager, locationID);
    }

    private void CheckDevice()
    {
      if (DeviceEditSource.Rows.Count == 0)
      {
        return;
      }
      DataRow DeviceLine = DeviceEditSource.Rows[0];
      DeviceLine["trigger_speed"] = CommonStrings.GetSpeed(DeviceLine["trigger_speed"]);
      DeviceLine["trigger_super_speed"] = CommonStrings.GetSpeed(DeviceLine["trigger_super_speed"]);
    }
  }
}
