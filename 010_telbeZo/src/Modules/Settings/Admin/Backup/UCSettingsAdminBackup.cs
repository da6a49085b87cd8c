using System;
using System.Windows.Forms;
using telbeZo.Common;
using telbeZo.Models.Settings.Admin.Backup;

namespace telbeZo.Modules.Settings.Admin.Backup
{
    /// <summary>
    /// Backup and Delete tab: when the events, videos, GPS and temporary files are deleted, which
    /// events are kept, and where the events are backed up.
    /// </summary>
    public class UCSettingsAdminBackup : UCInternal
    {
        BackupModel model;
        readonly BindingSource bindingSourceEvents = new BindingSource();
        readonly BindingSource bindingSourceVideos = new BindingSource();
        readonly BindingSource bindingSourceGps = new BindingSource();
        readonly BindingSource bindingSourceTemp = new BindingSource();
        readonly Label labelTotalReviews;
        readonly Control groupEvents, groupBackup, groupVideos, groupGps, groupTemp;

        public UCSettingsAdminBackup()
        {
            var left = new SettingsLayout(this, 10, 10, 150, 200);
            var events = left.Group("Events: automatic delete", 12, 390);
            events.Check("Do not delete events", "no_delete", 1);
            events.Check("Delete events older than (days)", "delete_only_days", 1);
            events.Text("Days", "only_days");
            events.Check("Delete events older than (days) or when the disk is full", "delete_days_space", 1);
            events.Text("Days", "days");
            events.Text("Free disk space (%)", "space");
            events.Check("Keep incidents", "keep_incidents");
            events.Check("Keep locked events", "keep_locked_events");
            events.Check("Keep all scored events", "keep_scored", 2);
            events.Check("Keep only high scored events", "keep_high_scored", 2);
            events.Check("Delete scored events", "delete_scored", 2);
            labelTotalReviews = events.Label(string.Empty);
            events.Button("Exclude Reviews", (s, e) => model.LaunchExcludeReviews());

            var backup = new SettingsLayout(this, 810, 10, 150, 200).Group("Events: automatic backup", 8, 390);
            backup.Radio("Backup", "backup_type", 1, "No backup", 2, "Automatic");
            backup.Radio("Format", "backup_format", 1, "Original", 2, "Video");
            backup.Text("Backup location", "backup_location");
            backup.Check("The location is a network path", "is_network_path");
            backup.Text("Network user name", "network_user_name");
            backup.Text("Network password", "network_password", true);
            backup.Button("Test Network", (s, e) => TestNetwork());
            backup.Button("Delete Events from Backup", (s, e) => { bindingSourceEvents.EndEdit(); model.LaunchBackupDelete(); }, 170);

            var right = new SettingsLayout(this, 410, 10, 150, 200);
            groupVideos = AddDeleteGroup(right, "Videos: automatic delete", 3);
            groupGps = AddDeleteGroup(right, "GPS: automatic delete", 4);
            groupTemp = AddDeleteGroup(right, "Temporary files: automatic delete", 5);
            groupEvents = events.Parent;
            groupBackup = backup.Parent;
        }

        /// <summary>
        /// The videos, GPS and temporary files groups: keep all, or delete after some days.
        /// </summary>
        Control AddDeleteGroup(SettingsLayout layout, string caption, int radioGroup)
        {
            var group = layout.Group(caption, 3, 390);
            group.Check("Do not delete", "no_delete", radioGroup);
            group.Check("Delete older than (days)", "delete_days", radioGroup);
            group.Text("Days", "days");
            return group.Parent;
        }

        protected override void ModelAdded()
        {
            model = (BackupModel)baseModel;
            bindingSourceEvents.DataSource = model.EventSource;
            bindingSourceVideos.DataSource = model.VideoSource;
            bindingSourceGps.DataSource = model.GpsSource;
            bindingSourceTemp.DataSource = model.TempSource;
            CommonBinding.Bind(groupEvents, bindingSourceEvents);
            CommonBinding.Bind(groupBackup, bindingSourceEvents);
            CommonBinding.Bind(groupVideos, bindingSourceVideos);
            CommonBinding.Bind(groupGps, bindingSourceGps);
            CommonBinding.Bind(groupTemp, bindingSourceTemp);
            model.OnRefreshExcludedReviews += (s, e) => ShowTotalReviews();
        }

        protected internal override void LoadData()
        {
            model.LoadData();
            bindingSourceEvents.ResetBindings(false);
            bindingSourceVideos.ResetBindings(false);
            bindingSourceGps.ResetBindings(false);
            bindingSourceTemp.ResetBindings(false);
            ShowTotalReviews();
        }

        internal void SaveData()
        {
            EndEdit();
            model.SaveData();
            WaitManager.ShowForm("Backup settings saved", 2000);
        }

        void ShowTotalReviews()
        {
            labelTotalReviews.Text = "Reviews whose events are kept: " + model.totalReviews;
        }

        void TestNetwork()
        {
            EndEdit();
            string error;
            if (!model.TestNetworkSettings(out error))
                MessageBox.Show("Network connection failed ! Error message: " + error, "Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        void EndEdit()
        {
            bindingSourceEvents.EndEdit();
            bindingSourceVideos.EndEdit();
            bindingSourceGps.EndEdit();
            bindingSourceTemp.EndEdit();
        }
    }
}
