using System.Windows.Forms;
using telbeZo.Common;
using telbeZo.Models.Settings.Admin.PlayerSettings;

namespace telbeZo.Modules.Settings.Admin.PlayerSettings
{
    /// <summary>
    /// Player Settings tab: per event type whether the player shows the inside camera and plays the
    /// sound, and what a snapshot includes.
    /// </summary>
    public class UCSettingsAdminPlayer : UCInternal
    {
        PlayerSettingsModel model;
        readonly BindingSource bindingSource = new BindingSource();

        static readonly string[,] eventTypes = {
            { "door", "Door" }, { "shock", "Shock" }, { "panic", "Panic" }, { "alarm", "Alarm" }, { "periodic", "Periodic" },
            { "speed", "Speed" }, { "cont_recording", "Continuous Recording" }, { "telematics", "Telematics" }, { "sdw", "SDW" },
            { "face_unrecognized", "Face Unrecognized" }, { "face_recognized", "Face Recognized" }, { "distractions", "Distractions" },
            { "covered_camera", "Covered Camera" }, { "seatbelt", "Seatbelt" } };

        public UCSettingsAdminPlayer()
        {
            var layout = new SettingsLayout(this);
            var inside = layout.Group("Show the inside camera", eventTypes.GetLength(0), 280);
            var sound = new SettingsLayout(this, 300).Group("Enable the player sound", eventTypes.GetLength(0), 280);
            for (int i = 0; i < eventTypes.GetLength(0); i++)
            {
                inside.Check(eventTypes[i, 1], "show_inside_movie_" + eventTypes[i, 0]);
                sound.Check(eventTypes[i, 1], "enable_player_sound_" + eventTypes[i, 0]);
            }
            var snapshot = new SettingsLayout(this, 590).Group("Snapshot", 2, 280);
            snapshot.Check("Include the map", "include_map_snapshot");
            snapshot.Check("Include the graphic", "include_graphic_snapshot");
        }

        protected override void ModelAdded()
        {
            model = (PlayerSettingsModel)baseModel;
            bindingSource.DataSource = model.Source;
            CommonBinding.Bind(this, bindingSource);
        }

        protected internal override void LoadData()
        {
            model.LoadData();
            bindingSource.ResetBindings(false);
        }

        internal void SaveData()
        {
            bindingSource.EndEdit();
            model.SaveData();
            WaitManager.ShowForm("Player settings saved", 2000);
        }
    }
}
