/*
 * Moves the admin player settings between the in-memory MainSettings and a one-row table in the
 * DataSet handed in as Parameter, and writes them to the database on save. LoadingData rebuilds
 * that row from PlayerSettings and two MainSettings flags, then marks it unchanged. The bound view
 * edits the row. SaveData copies the row back into the settings objects and then stores each value
 * through DbSettings.UpdateSettings. SaveData reads Line, so it relies on LoadingData having added
 * the row first.
 */
using System.Data;
using quaviVia.Settings;
using telbeZo.DataSets;

namespace telbeZo.Models.Settings.Admin.PlayerSettings
{
    public class PlayerSettingsModel : BaseModel
    {
        /// <summary>
        /// Resolved on every access from Parameter, which must be a DataSet holding a table named
        /// PlayerSettings; with any other Parameter the as-cast yields null and the Tables lookup
        /// throws.
        /// </summary>
        internal DataTable Source
        {
            get
            {
                var ds = Parameter as DataSet;
                return ds.Tables["PlayerSettings"];
            }
        }

        /// <summary>
        /// The single row the model works on; Rows[0] throws on an empty table, so this is only
        /// usable after LoadingData has added its row.
        /// </summary>
        private DataRow Line
        {
            get { return Source.Rows[0]; }
        }

        public PlayerSettingsModel()
        {
        }

        /// <summary>
        /// param is not used; every value comes from MainSettings, and the method reaches true
        /// whenever no step throws.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            // Clearing first and then adding one fresh row keeps the table at exactly one row
            // across repeated loads, which is what Line assumes; NewRow starts from the table's
            // column defaults before the values below overwrite them.
            Source.Clear();
            Source.Rows.Add(Source.NewRow());

            var pSettings = MainSettings.PlayerSettings;

            //Set playback settings
            Line["show_inside_movie_door"] = pSettings.GetInsideMovie(X1EventType.Door);
            Line["show_inside_movie_shock"] = pSettings.GetInsideMovie(X1EventType.Shock);
            Line["show_inside_movie_panic"] = pSettings.GetInsideMovie(X1EventType.Panic);
            Line["show_inside_movie_alarm"] = pSettings.GetInsideMovie(X1EventType.Alarm);
            Line["show_inside_movie_periodic"] = pSettings.GetInsideMovie(X1EventType.Periodic);
            Line["show_inside_movie_speed"] = pSettings.GetInsideMovie(X1EventType.Speed);
            Line["show_inside_movie_cont_recording"] = pSettings.GetInsideMovie(X1EventType.ContinuousRecording);
            Line["show_inside_movie_telematics"] = pSettings.GetInsideMovie(X1EventType.Telematics);
            Line["show_inside_movie_sdw"] = pSettings.GetInsideMovie(X1EventType.Sdw);
            Line["show_inside_movie_face_unrecognized"] = pSettings.GetInsideMovie(X1EventType.FaceUnrecognized);
            Line["show_inside_movie_face_recognized"] = pSettings.GetInsideMovie(X1EventType.FaceRecognized);
            Line["show_inside_movie_distractions"] = pSettings.GetInsideMovie(X1EventType.Distractions);
            Line["show_inside_movie_covered_camera"] = pSettings.GetInsideMovie(X1EventType.CoveredCamera);
            Line["show_inside_movie_seatbelt"] = pSettings.GetInsideMovie(X1EventType.Seatbelt);

            // Covers the same event types as the inside-movie block, with column names built as
            // enable_player_sound_ plus the same suffix; a column added here also needs its
            // matching line in SaveData, or edits to it are never written back.
            Line["enable_player_sound_door"] = pSettings.GetPlayerSound(X1EventType.Door);
            Line["enable_player_sound_shock"] = pSettings.GetPlayerSound(X1EventType.Shock);
            Line["enable_player_sound_panic"] = pSettings.GetPlayerSound(X1EventType.Panic);
            Line["enable_player_sound_alarm"] = pSettings.GetPlayerSound(X1EventType.Alarm);
            Line["enable_player_sound_periodic"] = pSettings.GetPlayerSound(X1EventType.Periodic);
            Line["enable_player_sound_speed"] = pSettings.GetPlayerSound(X1EventType.Speed);
            Line["enable_player_sound_cont_recording"] = pSettings.GetPlayerSound(X1EventType.ContinuousRecording);
            Line["enable_player_sound_telematics"] = pSettings.GetPlayerSound(X1EventType.Telematics);
            Line["enable_player_sound_sdw"] = pSettings.GetPlayerSound(X1EventType.Sdw);
            Line["enable_player_sound_face_unrecognized"] = pSettings.GetPlayerSound(X1EventType.FaceUnrecognized);
            Line["enable_player_sound_face_recognized"] = pSettings.GetPlayerSound(X1EventType.FaceRecognized);
            Line["enable_player_sound_distractions"] = pSettings.GetPlayerSound(X1EventType.Distractions);
            Line["enable_player_sound_covered_camera"] = pSettings.GetPlayerSound(X1EventType.CoveredCamera);
            Line["enable_player_sound_seatbelt"] = pSettings.GetPlayerSound(X1EventType.Seatbelt);

            // The two snapshot flags live directly on MainSettings, not on PlayerSettings.
            Line["include_map_snapshot"] = MainSettings.SnapshotMap;
            Line["include_graphic_snapshot"] = MainSettings.SnapshotGraphic;

            // AcceptChanges marks the freshly filled row Unchanged, so later edits from the view
            // count as modifications against these loaded values instead of the whole row counting
            // as new.
            Line.AcceptChanges();
            return true;
        }

        /// <summary>
        /// Copies the edited row back into memory first and only then into the database, so the
        /// database writes below can read the values back from pSettings and MainSettings.
        /// </summary>
        internal void SaveData()
        {
            var pSettings = MainSettings.PlayerSettings;

            // The raw cell objects go to SetInsideMovie and SetPlayerSound as they stand, so any
            // conversion of the cell value happens inside those setters.
            pSettings.SetInsideMovie(Line["show_inside_movie_door"], X1EventType.Door);
            pSettings.SetInsideMovie(Line["show_inside_movie_shock"], X1EventType.Shock);
            pSettings.SetInsideMovie(Line["show_inside_movie_panic"], X1EventType.Panic);
            pSettings.SetInsideMovie(Line["show_inside_movie_alarm"], X1EventType.Alarm);
            pSettings.SetInsideMovie(Line["show_inside_movie_periodic"], X1EventType.Periodic);
            pSettings.SetInsideMovie(Line["show_inside_movie_speed"], X1EventType.Speed);
            pSettings.SetInsideMovie(Line["show_inside_movie_cont_recording"], X1EventType.ContinuousRecording);
            pSettings.SetInsideMovie(Line["show_inside_movie_telematics"], X1EventType.Telematics);
            pSettings.SetInsideMovie(Line["show_inside_movie_sdw"], X1EventType.Sdw);
            pSettings.SetInsideMovie(Line["show_inside_movie_face_unrecognized"], X1EventType.FaceUnrecognized);
            pSettings.SetInsideMovie(Line["show_inside_movie_face_recognized"], X1EventType.FaceRecognized);
            pSettings.SetInsideMovie(Line["show_inside_movie_distractions"], X1EventType.Distractions);
            pSettings.SetInsideMovie(Line["show_inside_movie_covered_camera"], X1EventType.CoveredCamera);
            pSettings.SetInsideMovie(Line["show_inside_movie_seatbelt"], X1EventType.Seatbelt);

            pSettings.SetPlayerSound(Line["enable_player_sound_door"], X1EventType.Door);
            pSettings.SetPlayerSound(Line["enable_player_sound_shock"], X1EventType.Shock);
            pSettings.SetPlayerSound(Line["enable_player_sound_panic"], X1EventType.Panic);
            pSettings.SetPlayerSound(Line["enable_player_sound_alarm"], X1EventType.Alarm);
            pSettings.SetPlayerSound(Line["enable_player_sound_periodic"], X1EventType.Periodic);
            pSettings.SetPlayerSound(Line["enable_player_sound_speed"], X1EventType.Speed);
            pSettings.SetPlayerSound(Line["enable_player_sound_cont_recording"], X1EventType.ContinuousRecording);
            pSettings.SetPlayerSound(Line["enable_player_sound_telematics"], X1EventType.Telematics);
            pSettings.SetPlayerSound(Line["enable_player_sound_sdw"], X1EventType.Sdw);
            pSettings.SetPlayerSound(Line["enable_player_sound_face_unrecognized"], X1EventType.FaceUnrecognized);
            pSettings.SetPlayerSound(Line["enable_player_sound_face_recognized"], X1EventType.FaceRecognized);
            pSettings.SetPlayerSound(Line["enable_player_sound_distractions"], X1EventType.Distractions);
            pSettings.SetPlayerSound(Line["enable_player_sound_covered_camera"], X1EventType.CoveredCamera);
            pSettings.SetPlayerSound(Line["enable_player_sound_seatbelt"], X1EventType.Seatbelt);

            // Unlike the event columns, the snapshot columns are read as bool through GetValue,
            // because the MainSettings properties are assigned directly.
            MainSettings.SnapshotMap = Line.GetValue<bool>("include_map_snapshot").Value;
            MainSettings.SnapshotGraphic = Line.GetValue<bool>("include_graphic_snapshot").Value;

            //Update to DB
            DbSettings.UpdateSettings(SettingsType.ShowInsideMovieDoor, pSettings.GetInsideMovie(X1EventType.Door).ToIntFromBool().ToString(), false);
            // Each value is read back from pSettings after the setters have run, turned into an
            // integer by ToIntFromBool and then into text, and stored under the SettingsType whose
            // enum name becomes the key. The false argument makes UpdateSettings pass DBNull in
            // place of the user ID, so these rows are not tied to the current user.
            DbSettings.UpdateSettings(SettingsType.ShowInsideMovieShock, pSettings.GetInsideMovie(X1EventType.Shock).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.ShowInsideMoviePanic, pSettings.GetInsideMovie(X1EventType.Panic).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.ShowInsideMovieAlarm, pSettings.GetInsideMovie(X1EventType.Alarm).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.ShowInsideMoviePeriodic, pSettings.GetInsideMovie(X1EventType.Periodic).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.ShowInsideMovieSpeed, pSettings.GetInsideMovie(X1EventType.Speed).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.ShowInsideMovieContRecording, pSettings.GetInsideMovie(X1EventType.ContinuousRecording).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.ShowInsideMovieTelematics, pSettings.GetInsideMovie(X1EventType.Telematics).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.ShowInsideMovieSdw, pSettings.GetInsideMovie(X1EventType.Sdw).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.ShowInsideMovieFaceUnrecognized, pSettings.GetInsideMovie(X1EventType.FaceUnrecognized).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.ShowInsideMovieFaceRecognized, pSettings.GetInsideMovie(X1EventType.FaceRecognized).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.ShowInsideMovieDistractions, pSettings.GetInsideMovie(X1EventType.Distractions).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.ShowInsideMovieCoveredCamera, pSettings.GetInsideMovie(X1EventType.CoveredCamera).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.ShowInsideMovieSeatbelt,  pSettings.GetInsideMovie(X1EventType.Seatbelt).ToIntFromBool().ToString(), false);

            // The player-sound flags follow the same pattern under the EnablePlayerSound setting
            // names.
            DbSettings.UpdateSettings(SettingsType.EnablePlayerSoundDoor, pSettings.GetPlayerSound(X1EventType.Door).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.EnablePlayerSoundShock, pSettings.GetPlayerSound(X1EventType.Shock).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.EnablePlayerSoundPanic, pSettings.GetPlayerSound(X1EventType.Panic).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.EnablePlayerSoundAlarm, pSettings.GetPlayerSound(X1EventType.Alarm).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.EnablePlayerSoundPeriodic, pSettings.GetPlayerSound(X1EventType.Periodic).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.EnablePlayerSoundSpeed, pSettings.GetPlayerSound(X1EventType.Speed).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.EnablePlayerSoundContRecording, pSettings.GetPlayerSound(X1EventType.ContinuousRecording).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.EnablePlayerSoundTelematics, pSettings.GetPlayerSound(X1EventType.Telematics).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.EnablePlayerSoundFaceUnrecognized, pSettings.GetPlayerSound(X1EventType.FaceUnrecognized).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.EnablePlayerSoundFaceRecognized, pSettings.GetPlayerSound(X1EventType.FaceRecognized).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.EnablePlayerSoundDistractions, pSettings.GetPlayerSound(X1EventType.Distractions).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.EnablePlayerSoundCoveredCamera, pSettings.GetPlayerSound(X1EventType.CoveredCamera).ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.EnablePlayerSoundSeatbelt, pSettings.GetPlayerSound(X1EventType.Seatbelt).ToIntFromBool().ToString(), false);

            // The snapshot flags are stored from MainSettings, which the two assignments above
            // have just updated, again with no user ID.
            DbSettings.UpdateSettings(SettingsType.SnapshotMap, MainSettings.SnapshotMap.ToIntFromBool().ToString(), false);
            DbSettings.UpdateSettings(SettingsType.SnapshotGraphic, MainSettings.SnapshotGraphic.ToIntFromBool().ToString(), false);
        }
    }
}
