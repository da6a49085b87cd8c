using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    /// <summary>
    /// The Telematics settings tab of the devices settings: loads, validates and saves through
    /// UCConfigDevicesBase as TelematicsSettings.
    /// </summary>
    class UCConfigDevicesTelematics : UCConfigDevicesBase
    {
        public UCConfigDevicesTelematics()
        {
            this.settingsType = SettingsTypes.TelematicsSettings;
        }
    }
}
