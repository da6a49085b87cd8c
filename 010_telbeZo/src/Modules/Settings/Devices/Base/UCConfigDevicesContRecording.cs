using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    /// <summary>
    /// The ContRecording settings tab of the devices settings: loads, validates and saves through
    /// UCConfigDevicesBase as ContRecordingSettings.
    /// </summary>
    class UCConfigDevicesContRecording : UCConfigDevicesBase
    {
        public UCConfigDevicesContRecording()
        {
            this.settingsType = SettingsTypes.ContRecordingSettings;
        }
    }
}
