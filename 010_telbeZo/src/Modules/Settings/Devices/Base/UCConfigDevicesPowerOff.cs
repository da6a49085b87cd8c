using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    /// <summary>
    /// The PowerOff settings tab of the devices settings: LED and event length, saved through
    /// UCConfigDevicesBase as PowerOffSettings.
    /// </summary>
    partial class UCConfigDevicesPowerOff : UCConfigDevicesBase
    {
        public UCConfigDevicesPowerOff()
        {
            InitializeComponent();

            this.settingsType = SettingsTypes.PowerOffSettings;
        }

        protected override void BindControls()
        {
            CommonBinding.Bind(this, this.bindingSource);
        }

        protected override bool ValidateData()
        {
            if (!base.ValidateData())
            {
                return false;
            }

            // The editor mask only lets whole seconds from 4 to 30 be typed.
            if (!Validation.ValidateTextEdit(textEdit_bind_power_off_length_event, "Please enter the event length !"))
            {
                return false;
            }
            return true;
        }
    }
}
