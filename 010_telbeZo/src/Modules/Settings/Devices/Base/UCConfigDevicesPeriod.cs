using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    /// <summary>
    /// The Periodic settings tab of the devices settings: loads, validates and saves through
    /// UCConfigDevicesBase as PeriodicSettings.
    /// </summary>
    class UCConfigDevicesPeriod : UCConfigDevicesBase
    {
        public UCConfigDevicesPeriod()
        {
            this.settingsType = SettingsTypes.PeriodicSettings;
        }
    }
}
