using System.Windows.Forms;
using telbeZo.Common;
using telbeZo.Models.Settings.Brivedor.Services;
using ServiceType = telbeZo.Models.Settings.Brivedor.Services.ServicesModel.ServiceType;

namespace telbeZo.Modules.Settings.Brivedor.Services
{
    /// <summary>
    /// Brivedor Services tab: the settings of the WiFi, Sync and Terminals services, their state,
    /// restart and stop, the sync service's last error, scheduler and backup report.
    /// </summary>
    public class UCBrivedorServices : UCInternal
    {
        ServicesModel model;
        readonly BindingSource bindingSourceWifi = new BindingSource();
        readonly BindingSource bindingSourceSync = new BindingSource();
        readonly BindingSource bindingSourceTerminal = new BindingSource();
        readonly Control groupWifi, groupSync, groupTerminal;
        readonly Label labelScheduler, labelBackupReport;

        public UCBrivedorServices()
        {
            var left = new SettingsLayout(this, 10, 10, 170, 200);
            var wifi = left.Group("WiFi service", 11, 400);
            wifi.Text("Status", "service_status").ReadOnly = true;
            wifi.Text("IP address", "ip");
            wifi.Text("Listen port", "listen_port");
            wifi.Text("Listen port (terminals)", "listen_port_terminals");
            wifi.Text("Max connections per router", "max_connections_router");
            wifi.Text("Reconnect delay (seconds)", "reconnect_delay");
            wifi.Text("Max pending connections", "max_pending_connections");
            wifi.Check("Enable the file log", "enable_file_log");
            wifi.Check("Keep the device log", "keep_device_log");
            AddButtons(wifi, bindingSourceWifi, ServiceType.Wifi);
            groupWifi = wifi.Parent;

            var terminal = left.Group("Terminals service", 3, 400);
            terminal.Text("Status", "service_status").ReadOnly = true;
            terminal.Text("Listen port", "listen_port");
            AddButtons(terminal, bindingSourceTerminal, ServiceType.Terminal);
            groupTerminal = terminal.Parent;

            var sync = new SettingsLayout(this, 420, 10, 170, 300).Group("Sync service", 20, 500);
            sync.Text("Status", "service_status").ReadOnly = true;
            sync.Text("FTP connections", "ftp_connections");
            sync.Text("Data interval", "data_interval");
            sync.Text("Files interval", "file_interval");
            sync.Text("Backup interval", "backup_interval");
            sync.Text("FLV width", "flv_width");
            sync.Text("FLV height", "flv_height");
            sync.Text("FLV quality", "flv_quality");
            sync.Check("Enable the error file log", "enable_error_file_log");
            sync.Text("Error file log path", "error_file_log_path");
            sync.Check("Enable the database monitor", "enable_db_monitor");
            AddButtons(sync, bindingSourceSync, ServiceType.Sync);
            sync.Text("Last error date", "last_error_date").ReadOnly = true;
            sync.Memo("Last error", "last_error_log", 60).ReadOnly = true;
            sync.Button("Refresh Error", (s, e) => model.RefreshLastErrorSync());
            sync.Button("Delete Error", (s, e) => SettingsLayout.ShowSaved(model.DeleteLastErrorSync()));
            labelScheduler = sync.Label(string.Empty);
            labelBackupReport = sync.Label(string.Empty);
            sync.Button("Scheduler Intervals", (s, e) => model.LaunchSyncSchedulerIntervals());
            sync.Button("Backup Report", (s, e) => model.LauncSyncBackupReport());
            groupSync = sync.Parent;
        }

        void AddButtons(SettingsLayout layout, BindingSource bindingSource, ServiceType serviceType)
        {
            layout.Button("Save", (s, e) => { bindingSource.EndEdit(); SettingsLayout.ShowSaved(model.SaveData(serviceType)); }, 80);
            layout.Button("Restart", (s, e) => { string error; if (!model.RestartService(serviceType, out error)) ShowError(error); }, 80);
            layout.Button("Stop", (s, e) => { string error; if (!model.StopService(serviceType, out error)) ShowError(error); }, 80);
        }

        static void ShowError(string error)
        {
            MessageBox.Show(error, "Brivedor Services", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        protected override void ModelAdded()
        {
            model = (ServicesModel)baseModel;
            bindingSourceWifi.DataSource = model.WifiSource;
            bindingSourceSync.DataSource = model.SyncSource;
            bindingSourceTerminal.DataSource = model.TerminalSource;
            CommonBinding.Bind(groupWifi, bindingSourceWifi);
            CommonBinding.Bind(groupSync, bindingSourceSync);
            CommonBinding.Bind(groupTerminal, bindingSourceTerminal);
        }

        protected internal override void LoadData()
        {
            model.LoadData();
            bindingSourceWifi.ResetBindings(false);
            bindingSourceSync.ResetBindings(false);
            bindingSourceTerminal.ResetBindings(false);
            labelScheduler.Text = "Scheduler intervals: " + model.syncSchedulerIntervals;
            labelBackupReport.Text = "Last backup report: " + model.backupReportStatus;
        }
    }
}
