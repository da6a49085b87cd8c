using System.Windows.Forms;
using telbeZo.Common;
using telbeZo.Models.Settings.Brivedor.OtherSettings;

namespace telbeZo.Modules.Settings.Brivedor.OtherSettings
{
    /// <summary>
    /// Other Settings tab: attachments, DVR and speed events limits, and the features switched on
    /// for this station.
    /// </summary>
    public class UCBrivedorOtherSettings : UCInternal
    {
        OtherSettingsModel model;
        readonly BindingSource bindingSource = new BindingSource();

        public UCBrivedorOtherSettings()
        {
            var limits = new SettingsLayout(this).Group("Limits", 6);
            limits.Text("Attachment max size per file (MB)", "attachment_max_size_file");
            limits.Text("Attachments max size in total (MB)", "attachment_max_size_total");
            limits.Text("DVR event max duration", "dvr_duration");
            limits.Check("Speed events", "enable_speed_events");
            limits.Text("Min trigger speed (km/h)", "min_trigger_speed_km");
            limits.Text("Min trigger speed (mph)", "min_trigger_speed_miles");
            var features = new SettingsLayout(this, 500).Group("Features", 14);
            features.Check("Transfer internal log", "enable_transfer_internal_log");
            features.Check("Transfer router report", "enable_transfer_router_report");
            features.Check("G-force axes settings", "enable_gforce_axes_settings");
            features.Check("Inside camera settings", "enable_inside_camera_settings");
            features.Check("Continuous recording settings", "enable_cont_recording_settings");
            features.Check("Global center as report source", "enable_cloud_report_source");
            features.Check("Random data as report source", "enable_random_report_source");
            features.Check("Show last week's events by default", "show_last_week_events_by_default");
            features.Check("Keep additional events", "keep_additional_events");
            features.Check("Allow transfer of devices of other locations", "allow_transfer_devices_non_local");
            features.Check("Fleet mandatory fields", "activate_fleet_mandatory_fields");
            features.Check("Exclude reviews from deletion", "enable_exclude_reviews_from_deletion");
            features.Button("Save", (s, e) => { bindingSource.EndEdit(); SettingsLayout.ShowSaved(model.SaveData()); });
        }

        protected override void ModelAdded()
        {
            model = (OtherSettingsModel)baseModel;
            bindingSource.DataSource = model.Source;
            CommonBinding.Bind(this, bindingSource);
        }

        protected internal override void LoadData()
        {
            model.LoadData();
            bindingSource.ResetBindings(false);
        }
    }
}
