/*
 * Edits and checks shock-type device settings as a panel derived from UCConfigDevicesBase, which
 * it customizes by overriding the bind, data-init and validation hooks. Whether the three axis
 * trigger checkboxes are shown depends on one condition: a BrivedorUser account or the
 * ActivateSettingsGforceAxis flag. The constructor uses it to set their visibility, and
 * ValidateData uses it to decide whether to check them, so both places must stay in step.
 * Validation stops at the first failing check.
 */
using quaviVia.Settings;
using telbeZo.Common;
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;

namespace telbeZo.Modules.Settings.Devices.Base
{
    internal partial class UCConfigDevicesShock: UCConfigDevicesBase
    {
        public UCConfigDevicesShock() {
            // Designer controls must exist before settingsType is set and the axis items are shown
            // or hidden below.
            InitializeComponent();

            // Type
            this.settingsType = Models.Settings.Devices.SettingsTypes.ShockSettings;

            // Only restricted options for brivedor users
            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser || MainSettings.ActivateSettingsGforceAxis) { 
                this.layoutControlItem_FrontalAxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItem_LateralAxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItem_VerticalAxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else { 
                this.layoutControlItem_FrontalAxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItem_LateralAxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItem_VerticalAxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Binds the panel's editors to bindingSource through CommonBinding.
        /// </summary>
        protected override void BindControls() {
            // Data bind controls
            CommonBinding.Bind(this, this.bindingSource);
        }

        /// <summary>
        /// Fills the sleep-mode G-force lookup with its choices before the user can pick one.
        /// </summary>
        protected override void InitParticularData() {
            // Models
            CommonEditors.Set_Gforce(new LookUpEdit[] { this.lookUpEdit_bind_gforce_value_sleep }, false);
        }

        /// <summary>
        /// Runs in this order: base checks, event length, sleep G-force, then the axis rules. The
        /// length box already carries a regex mask in the designer that allows only 4 to 30.
        /// </summary>
        protected override bool ValidateData() {
            // Base
            if (!base.ValidateData()) {
                return false;
            }

            // Common
            if (!Validation.ValidateTextEdit(this.textEdit_bind_shock_length_event, "Please enter the event length !")) {
                return false;
            }
            if (!Validation.ValidateLookupEdit(this.lookUpEdit_bind_gforce_value_sleep, "Please enter the G-Force value in sleep mode !")) {
                return false;
            }

            // Checks for the G-force axis
            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser || MainSettings.ActivateSettingsGforceAxis) {
                // Example: with frontal, lateral and vertical all unchecked, the user sees a
                // warning and validation fails.
                if (!this.checkEdit_bind_frontal_axis_enabled.Checked && !this.checkEdit_bind_lateral_axis_enabled.Checked && !this.checkEdit_bind_vertical_axis_enabled.Checked) {
                    MessageBox.Show("The trigger must be enabled for at least one axis !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            // Warning if the user disables the frontal axis !
            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser || MainSettings.ActivateSettingsGforceAxis) {               
                // Reached only when at least one axis is checked. If frontal is off and lateral is
                // on, the user must confirm, and answering No rejects the data.
                if (!this.checkEdit_bind_frontal_axis_enabled.Checked) {
                    string msg = "Are you sure you want to disable trigger for the frontal axis ?";
                    DialogResult msgResult = MessageBox.Show(msg, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (msgResult == DialogResult.No) {
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
