/*
 * Edits the custom data-folder setting through a one-row table in the model's DataSet. LoadingData
 * rebuilds the row from the current value, and SaveData trims the edited text, applies it in
 * memory and persists it.
 */
using System.Data;
using quaviVia.Settings;

namespace telbeZo.Models.Settings.Brivedor.CustomDataPath
{
    public class CustomDataPathModel : BaseModel
    {
        public CustomDataPathModel()
        {
        }


        /// <summary>
        /// Requires Parameter to be a DataSet that contains a table named "CustomDataPath".
        /// </summary>
        internal DataTable Source { get { return (this.Parameter as DataSet).Tables["CustomDataPath"]; } }
        private DataRow LineData { get { return this.Source.Rows[0]; } }


        protected override bool LoadingData(object param = null)
        {
            this.Source.Clear();
            // Clears the table and adds a fresh row, so LineData's Rows[0] always exists after
            // loading.
            this.Source.Rows.Add(this.Source.NewRow());

            this.LineData["custom_path"] = PathSettingsExt.DataFolder;

            return true;
        }


        internal bool SaveData()
        {
            // The in-memory value changes before the database write, so it stays changed even when
            // UpdateSettings returns false.
            PathSettingsExt.DataFolder = this.LineData.GetText("custom_path").Trim();
            return DbSettings.UpdateSettings(quaviVia.Settings.SettingsType.DataPathCustom, PathSettingsExt.DataFolder);
        }
    }
}
