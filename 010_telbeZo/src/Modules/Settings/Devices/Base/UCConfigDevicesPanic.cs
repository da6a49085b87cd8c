using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    /// <summary>
    /// The Panic settings tab of the devices settings: loads, validates and saves through
    /// UCConfigDevicesBase as PanicSettings.
    /// </summary>
    class UCConfigDevicesPanic : UCConfigDevicesBase
    {
        public UCConfigDevicesPanic()
        {
            this.settingsType = SettingsTypes.PanicSettings;
        }
    }
}
