using System;
using System.Windows.Forms;
using telbeZo.Common;
using telbeZo.Models.Settings.Admin.TerminalSettings;

namespace telbeZo.Modules.Settings.Admin.TerminalSettings
{
    /// <summary>
    /// Terminal Settings tab: the terminal's licence key and its cache limit; the licence can be
    /// deactivated here, which ends the session.
    /// </summary>
    public class UCSettingsAdminTerminal : UCInternal
    {
        TerminalSettingsModel model;
        readonly BindingSource bindingSource = new BindingSource();
        readonly Label labelStatus;

        internal event MethodInvoker OnLicenseDeactivated;

        public UCSettingsAdminTerminal()
        {
            var layout = new SettingsLayout(this).Group("Terminal", 4);
            layout.Text("Licence key", "license_key").ReadOnly = true;
            labelStatus = layout.Label(string.Empty);
            layout.Text("Cache limit (MB)", "limit_cache");
            layout.Button("Deactivate Licence", (s, e) => DeactivateLicense(), 150);
        }

        protected override void ModelAdded()
        {
            model = (TerminalSettingsModel)baseModel;
            bindingSource.DataSource = model.Source;
            CommonBinding.Bind(this, bindingSource);
        }

        protected internal override void LoadData()
        {
            model.LoadData();
            bindingSource.ResetBindings(false);
            labelStatus.Text = model.Source.Rows[0]["license_key"].ToString() == string.Empty ? "No licence key is activated on this terminal" : "Licence key activated";
        }

        internal void SaveData()
        {
            bindingSource.EndEdit();
            model.SaveData();
            WaitManager.ShowForm("Terminal settings saved", 2000);
        }

        void DeactivateLicense()
        {
            if (MessageBox.Show("Deactivate the licence of this terminal ? The session will end.", "Licence Key",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            string error;
            if (!model.DeactivateLicense(out error))
            {
                MessageBox.Show(error, "Licence Key", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            OnLicenseDeactivated?.Invoke();
        }
    }
}
