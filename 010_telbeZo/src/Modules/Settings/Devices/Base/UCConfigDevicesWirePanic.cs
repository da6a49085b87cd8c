using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    /// <summary>
    /// The WirePanic settings tab of the devices settings: loads, validates and saves through
    /// UCConfigDevicesBase as WirePanicSettings.
    /// </summary>
    class UCConfigDevicesWirePanic : UCConfigDevicesBase
    {
        public UCConfigDevicesWirePanic()
        {
            this.settingsType = SettingsTypes.WirePanicSettings;
        }
    }
}
