using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Settings.Brivedor.WiFiCommands;

namespace telbeZo.Modules.Settings.Brivedor.WiFiCommands
{
    /// <summary>
    /// WiFi Commands tab: a command given to a device, which the WiFi service runs the next time
    /// the device connects; the list shows the commands waiting and done.
    /// </summary>
    public class UCBrivedorWifiCommands : UCInternal
    {
        WifiCommandsModel model;
        readonly BindingSource bindingSource = new BindingSource();
        readonly LookUpEdit lookUpEditDevice;
        readonly LookUpEdit lookUpEditCommand;
        readonly DataGridView grid;

        public UCBrivedorWifiCommands()
        {
            var layout = new SettingsLayout(this).Group("New command", 3);
            lookUpEditDevice = layout.LookUp("Device", "device_id");
            lookUpEditCommand = layout.LookUp("Command", "command_id");
            layout.Button("Save Command", (s, e) => SaveCommand());
            layout.Button("Delete Selected", (s, e) => DeleteCommand());

            grid = new DataGridView() { Location = new Point(10, 130), Size = new Size(900, 400), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            foreach (string[] column in new string[][] { new[] { "serial_number", "Serial number" }, new[] { "vehicle_name", "Vehicle" },
                new[] { "command_description", "Command" }, new[] { "created_at", "Created" }, new[] { "executed_at", "Executed" },
                new[] { "succeeded", "Succeeded" } })
                grid.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = column[0], HeaderText = column[1] });
            Controls.Add(grid);
        }

        protected override void ModelAdded()
        {
            model = (WifiCommandsModel)baseModel;
            bindingSource.DataSource = model.WiFiCommandSource;
            grid.DataSource = model.WiFiCommandsSource;
            CommonBinding.Bind(this, bindingSource);
        }

        protected internal override void LoadData()
        {
            CommonEditors.Set_Devices(SoftwareModules.Settings, DeviceType.X1, new LookUpEdit[] { lookUpEditDevice }, true);
            CommonEditors.Set_WiFiCommands(new LookUpEdit[] { lookUpEditCommand });
            model.LoadData();
            bindingSource.ResetBindings(false);
        }

        void SaveCommand()
        {
            bindingSource.EndEdit();
            string error;
            if (!model.SaveCommand(out error))
            {
                MessageBox.Show(error != string.Empty ? error : telbeZo.Models.BaseDb.LastError, "WiFi Commands", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bindingSource.ResetBindings(false);
            WaitManager.ShowForm("The command has been saved", 2000);
        }

        void DeleteCommand()
        {
            if (grid.CurrentRow == null)
                return;
            var row = ((System.Data.DataRowView)grid.CurrentRow.DataBoundItem).Row;
            if (MessageBox.Show("Delete the command " + row.GetText("command_description") + " of " + row.GetText("serial_number") + " ?", "WiFi Commands",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                SettingsLayout.ShowSaved(model.DeleteCommand(row.GetValue<int>("wifi_command_id").Value));
        }
    }
}
