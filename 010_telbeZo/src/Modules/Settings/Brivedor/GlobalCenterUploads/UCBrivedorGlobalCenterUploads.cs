using System.Windows.Forms;
using telbeZo.Common;
using telbeZo.Models.Settings.Brivedor.GlobalCenterUploads;

namespace telbeZo.Modules.Settings.Brivedor.GlobalCenterUploads
{
    /// <summary>
    /// Global Center Events and Gps Upload tab: which events and GPS files go up to the global
    /// center.
    /// </summary>
    public class UCBrivedorGlobalCenterUploads : UCInternal
    {
        GlobalCenterUploadsModel model;
        readonly BindingSource bindingSource = new BindingSource();

        public UCBrivedorGlobalCenterUploads()
        {
            var events = new SettingsLayout(this).Group("Events uploaded", 17);
            foreach (string[] item in new string[][] {
                new[] { "door", "Door" }, new[] { "shock", "Shock" }, new[] { "panic", "Panic" }, new[] { "alarm", "Alarm" },
                new[] { "periodic", "Periodic" }, new[] { "speed", "Speed" }, new[] { "super_speed", "Super Speed" }, new[] { "wire", "Wire Panic" },
                new[] { "power_off", "Power Off" }, new[] { "cont_recording", "Continuous Recording" }, new[] { "telematics", "Telematics" },
                new[] { "sdw", "SDW" }, new[] { "face_unrecognized", "Face Unrecognized" }, new[] { "face_recognized", "Face Recognized" },
                new[] { "distractions", "Distractions" }, new[] { "covered_camera", "Covered Camera" }, new[] { "seatbelt", "Seatbelt" } })
                events.Check(item[1], "upload_" + item[0]);
            var gps = new SettingsLayout(this, 500).Group("GPS files uploaded", 3);
            gps.Check("Upload the GPS files", "upload_gps");
            gps.Text("Upload one GPS point of", "gps_frequency");
            gps.Button("Save", (s, e) => { bindingSource.EndEdit(); SettingsLayout.ShowSaved(model.SaveData()); });
        }

        protected override void ModelAdded()
        {
            model = (GlobalCenterUploadsModel)baseModel;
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
