using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    /// <summary>
    /// The Speed settings tab of the devices settings: loads, validates and saves through
    /// UCConfigDevicesBase as SpeedSettings.
    /// </summary>
    class UCConfigDevicesSpeed : UCConfigDevicesBase
    {
        public UCConfigDevicesSpeed()
        {
            this.settingsType = SettingsTypes.SpeedSettings;
        }
    }
}
