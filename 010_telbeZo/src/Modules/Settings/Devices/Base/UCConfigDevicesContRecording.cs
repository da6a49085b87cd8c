using telbeZo.Common;
using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    /// <summary>
    /// The ContRecording settings tab of the devices settings: enabled, video percentage and
    /// minutes, saved through UCConfigDevicesBase as ContRecordingSettings.
    /// </summary>
    partial class UCConfigDevicesContRecording : UCConfigDevicesBase
    {
        public UCConfigDevicesContRecording()
        {
            InitializeComponent();

            this.settingsType = SettingsTypes.ContRecordingSettings;
        }

        protected override void BindControls()
        {
            CommonBinding.Bind(this, this.bindingSource);
        }
    }
}
