using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    /// <summary>
    /// The Periodic settings tab of the devices settings: LED, event length and the trigger
    /// (enabled, random, minutes), saved through UCConfigDevicesBase as PeriodicSettings.
    /// </summary>
    partial class UCConfigDevicesPeriod : UCConfigDevicesBase
    {
        public UCConfigDevicesPeriod()
        {
            InitializeComponent();

            this.settingsType = SettingsTypes.PeriodicSettings;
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
            if (!Validation.ValidateTextEdit(textEdit_bind_periodic_length_event, "Please enter the event length !"))
            {
                return false;
            }
            return true;
        }
    }
}
