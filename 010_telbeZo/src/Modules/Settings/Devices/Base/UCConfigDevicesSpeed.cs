using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    /// <summary>
    /// The Speed settings tab of the devices settings: the speed and super speed events' LED and
    /// length, and the trigger (speeds in the user's unit, seconds), saved as SpeedSettings.
    /// </summary>
    partial class UCConfigDevicesSpeed : UCConfigDevicesBase
    {
        public UCConfigDevicesSpeed()
        {
            InitializeComponent();

            this.settingsType = SettingsTypes.SpeedSettings;

            // The speeds are edited in the user's unit, as the device details show them.
            emptySpaceItem_Speed.Text = MainSettings.UseMilesPerHour ? "MPH" : "KM/H";
            emptySpaceItem_SuperSpeed.Text = emptySpaceItem_Speed.Text;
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

            // The editor masks only let whole seconds from 4 to 30 be typed.
            if (!Validation.ValidateTextEdit(textEdit_bind_speed_length_event, "Please enter the speed event length !"))
            {
                return false;
            }
            if (!Validation.ValidateTextEdit(textEdit_bind_super_speed_length_event, "Please enter the super speed event length !"))
            {
                return false;
            }
            return true;
        }
    }
}
