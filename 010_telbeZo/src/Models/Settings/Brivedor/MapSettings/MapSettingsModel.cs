/*
 * Moves the map provider and the snap-to-road option between MainSettings, DbSettings and a single
 * row of the MapSettings table. The row holds the provider as its enum value minus MapQuest's
 * value. SaveData maps that row index back to an enum value, updates MainSettings, then stores
 * both settings, stopping at the first failed update.
 */
using System.Data;
using telbeZo.DataSets;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Settings;

namespace telbeZo.Models.Settings.Brivedor.MapSettings
{
    public class MapSettingsModel : BaseModel
    {
        #region Data
        /// <summary>
        /// Parameter must be a DataSet that contains a MapSettings table, as in the other
        /// table-backed submodels.
        /// </summary>
        internal DataTable Source
        {
            get
            {
                DataSet ds = Parameter as DataSet;
                return ds.Tables["MapSettings"];
            }
        }

        internal DataRow Line
        {
            get { return Source.Rows[0]; }
        }
        #endregion

        #region Constructor
        public MapSettingsModel()
        {
        }
        #endregion

        #region Methods
        protected override bool LoadingData(object param = null)
        {
            // Clear
            Source.Clear();
            // Line reads row 0, so exactly one row is added after clearing.
            Source.Rows.Add(Source.NewRow());

            // Load values
            Line["map_provider"] = Conversion.ToInteger(DbSettings.GetSettings(SettingsType.MapProvider), (int)MainSettings.MapProvider) - (int)MapProviders.MapQuest; // the stored provider (the login keeps only Google and OpenStreetMaps) as the radio's 0 MapQuest, 1 Here
            // Snap-to-road is copied from MainSettings in memory, while the provider above is read
            // from DbSettings.
            Line["enable_snap_to_road"] = MainSettings.EnableSnapToRoad;
            return true;
        }

        internal bool SaveData()
        {
            // Only indexes 0 and 1 are mapped: 0 sets MapQuest and 1 sets Here. Any other value
            // leaves MainSettings.MapProvider unchanged, and that unchanged value is still written
            // below.
            int mapProvider = DataRowExt.GetValue<int>(Line, "map_provider", (int)MainSettings.MapProvider).Value;
            if (mapProvider == 0)
            {
                MainSettings.MapProvider = MapProviders.MapQuest;
            }
            else if (mapProvider == 1)
            {
                MainSettings.MapProvider = MapProviders.Here;
            }

            // MainSettings is changed before anything is stored, so it keeps the new values even
            // if an UpdateSettings call fails.
            MainSettings.EnableSnapToRoad = DataRowExt.GetValue<bool>(Line, "enable_snap_to_road", MainSettings.EnableSnapToRoad).Value;

            bool res = true;
            if (res)
            {
                // The provider is stored as the enum's integer, which is the form that LoadingData
                // subtracts MapQuest's value from.
                res = DbSettings.UpdateSettings(SettingsType.MapProvider, ((int)MainSettings.MapProvider).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.EnableSnapToRoad, Conversion.ToIntFromBool(MainSettings.EnableSnapToRoad).ToString());
            }
           
            return res;
        }
        #endregion
    }
}
