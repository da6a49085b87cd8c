using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    /// <summary>
    /// The Door settings tab of the devices settings: loads, validates and saves through
    /// UCConfigDevicesBase as DoorSettings.
    /// </summary>
    class UCConfigDevicesDoor : UCConfigDevicesBase
    {
        public UCConfigDevicesDoor()
        {
            this.settingsType = SettingsTypes.DoorSettings;
        }
    }
}
