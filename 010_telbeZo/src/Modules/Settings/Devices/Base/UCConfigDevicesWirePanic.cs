using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    /// <summary>
    /// The WirePanic settings tab of the devices settings: LED and event length, saved through
    /// UCConfigDevicesBase as WirePanicSettings.
    /// </summary>
    partial class UCConfigDevicesWirePanic : UCConfigDevicesBase
    {
        public UCConfigDevicesWirePanic()
        {
            InitializeComponent();

            this.settingsType = SettingsTypes.WirePanicSettings;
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
            if (!Validation.ValidateTextEdit(textEdit_bind_wire_panic_length_event, "Please enter the event length !"))
            {
                return false;
            }
            return true;
        }
    }
}
