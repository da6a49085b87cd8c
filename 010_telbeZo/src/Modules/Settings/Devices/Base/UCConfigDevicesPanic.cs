using System;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    /// <summary>
    /// The Panic settings tab of the devices settings (blue wire): LED, event length, the wire's
    /// trigger, and either Wi-Fi transfer or how many days events stay on the device, as the
    /// green wire's tab.
    /// </summary>
    partial class UCConfigDevicesPanic : UCConfigDevicesBase
    {
        public UCConfigDevicesPanic()
        {
            InitializeComponent();

            this.settingsType = SettingsTypes.PanicSettings;

            // An unset wire shows "Not set".
            lookUpEdit_bind_panic_wire_type_id.Properties.NullText = "Not set";

            lookUpEdit_bind_panic_wire_type_id.EditValueChanged += lookUpEdit_bind_panic_wire_type_id_EditValueChanged;

            checkEdit_bind_panic_wire_allow_transfer.CheckedChanged += checkEdit_bind_panic_wire_allow_transfer_CheckedChanged;
        }

        protected override void BindControls()
        {
            CommonBinding.Bind(this, this.bindingSource);
        }

        protected override void InitGeneralData()
        {
            // An unset wire type counts as 0, and then Wi-Fi transfer is on by default.
            if (Conversion.ToInteger(lookUpEdit_bind_panic_wire_type_id.EditValue, 0) == 0)
            {
                checkEdit_bind_panic_wire_allow_transfer.Checked = true;
            }

            SetDeleteEventsVisibility();
        }

        protected override void InitParticularData()
        {
            CommonEditors.Set_Device_Wire_Types(new[] { lookUpEdit_bind_panic_wire_type_id });
        }

        protected override bool ValidateData()
        {
            if (!base.ValidateData())
            {
                return false;
            }

            if (!Validation.ValidateTextEdit(textEdit_bind_panic_length_event, "Please enter the event length !"))
            {
                return false;
            }

            if (!Validation.ValidateLookupEdit(lookUpEdit_bind_panic_wire_type_id, "Please select the blue wire !"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The chosen wire type's Wi-Fi transfer default, except while loading.
        /// </summary>
        private void lookUpEdit_bind_panic_wire_type_id_EditValueChanged(object sender, EventArgs e)
        {
            if (loadingData)
            {
                return;
            }

            checkEdit_bind_panic_wire_allow_transfer.Checked = Conversion.ToBool(lookUpEdit_bind_panic_wire_type_id.GetColumnValue("allow_wifi_transfer"), false);
        }

        private void checkEdit_bind_panic_wire_allow_transfer_CheckedChanged(object sender, EventArgs e)
        {
            if (loadingData)
            {
                return;
            }

            SetDeleteEventsVisibility();
        }

        /// <summary>
        /// The days field and its "days (1-7 days)" caption show only when Wi-Fi transfer is off.
        /// </summary>
        private void SetDeleteEventsVisibility()
        {
            layoutControlItem_DeleteEvents.Visibility = checkEdit_bind_panic_wire_allow_transfer.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            emptySpaceItem_DeleteEvents.Visibility = checkEdit_bind_panic_wire_allow_transfer.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
    }
}
