/*
 * Connects the general settings form to MainSettings: LoadingData builds a one-row settings table
 * from the current values, and SaveData writes the edited row back into MainSettings and then into
 * stored settings. Choice settings are held as 1 or 2, where 1 means the option is on, and flags
 * as booleans. LoadingData must run before SaveData or SettingsLine is used, since it adds the
 * only row.
 */
#region

using System.Data;
using quaviVia.Settings;
using telbeZo.DataSets;

#endregion

namespace telbeZo.Models.Settings.Standard
{
    public class StandardModel : BaseModel
    {
        #region Private properties

        #region ""

        internal DataTable SettingsSource
        {
            get { return DataSource.Tables["Settings"]; }
        }

        internal DataRow SettingsLine
        {
            get { return SettingsSource.Rows[0]; }
        }

        #endregion

        #endregion

        #region Constructor

        public StandardModel()
        {
            DataSource = new SettingsStandard();
        }

        #endregion

        #region Public methods

        protected override bool LoadingData(object param = null)
        {
            // Clearing first keeps exactly one row, so SettingsLine always reads the values just
            // loaded.
            SettingsSource.Clear();
            SettingsSource.Rows.Add(SettingsSource.NewRow());
            // Maps each option to 1 when true and 2 when false, e.g. local time on gives date_type
            // 1.
            SettingsLine["date_type"] = MainSettings.UseLocalTime ? 1 : 2;
            SettingsLine["speed_type"] = MainSettings.UseMilesPerHour ? 1 : 2;
            SettingsLine["allow_transition"] = MainSettings.AllowTransitionEffect;
            SettingsLine["auto_play_events"] = MainSettings.AutoPlayEvents;

            return true;
        }

        internal void SaveData()
        {
            int dateType = SettingsLine.GetValue<int>("date_type", 1).Value;
            // Any value other than 1 counts as off, so date_type 2 sets UseLocalTime to false.
            MainSettings.UseLocalTime = dateType == 1;

            int SpeedType = SettingsLine.GetValue<int>("speed_type", 1).Value;
            MainSettings.UseMilesPerHour = SpeedType == 1;

            bool allowTransition = SettingsLine.GetValue<bool>("allow_transition").Value;
            MainSettings.AllowTransitionEffect = allowTransition;

            MainSettings.AutoPlayEvents = SettingsLine.GetValue<bool>("auto_play_events").Value;

            // Stores the skin as well, though this model does not edit it; the miles-per-hour
            // choice is written both to local settings and to server settings.
            DbSettings.UpdateSettings(SettingsType.Skin, TemplateManager.Skin, true);
            DbSettings.UpdateSettings(SettingsType.UseLocalTime, Conversion.ToIntFromBool(MainSettings.UseLocalTime).ToString(), true);
            DbSettings.UpdateSettings(SettingsType.UseMilesPerHour, Conversion.ToIntFromBool(MainSettings.UseMilesPerHour).ToString(), true);
            DbSettings.UpdateSettingsServer(SettingsTypeServer.UseMilesPerHour, Conversion.ToIntFromBool(MainSettings.UseMilesPerHour).ToString());
            DbSettings.UpdateSettings(SettingsType.AllowTransitionEffect, Conversion.ToIntFromBool(MainSettings.AllowTransitionEffect).ToString(), true);
            DbSettings.UpdateSettings(SettingsType.AutoPlayEvents, Conversion.ToIntFromBool(MainSettings.AutoPlayEvents).ToString(), true);
        }

        #endregion
    }
}
