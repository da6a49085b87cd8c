using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    /// <summary>
    /// The PowerOff settings tab of the devices settings: loads, validates and saves through
    /// UCConfigDevicesBase as PowerOffSettings.
    /// </summary>
    class UCConfigDevicesPowerOff : UCConfigDevicesBase
    {
        public UCConfigDevicesPowerOff()
        {
            this.settingsType = SettingsTypes.PowerOffSettings;
        }
    }
}
