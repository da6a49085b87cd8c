/*
 * Backs the terminal settings page with a one-row table in the DataSet passed as Parameter,
 * holding the license key and the cache limit. Both are read through a TerminalModel that this
 * model creates and keeps. SaveData writes the edited cache limit to MainSettings and the terminal
 * model, and DeactivateLicense forwards to that same model.
 */
using System.Data;
using quaviVia.Settings;
using telbeZo.DataSets;
using telbeZo.Models.Terminal.Main;

namespace telbeZo.Models.Settings.Admin.TerminalSettings
{
    public class TerminalSettingsModel : BaseModel
    {
        TerminalModel terminalModel;

        internal DataTable Source
        {
            get
            {
                var ds = Parameter as DataSet;
                return ds.Tables["TerminalSettings"];
            }
        }

        private DataRow Line
        {
            get { return Source.Rows[0]; }
        }

        public TerminalSettingsModel()
        {
            terminalModel = new TerminalModel();
        }

        protected override bool LoadingData(object param = null)
        {
            // CheckStatus runs before LicenseKey is read, so the row shows the key as it stands
            // after the check.
            terminalModel.CheckStatus();

            Source.Clear();
            Source.Rows.Add(Source.NewRow());

            Line["license_key"] = terminalModel.LicenseKey;
            Line["limit_cache"] = MainSettings.TerminalCacheSize;
            Line.AcceptChanges();
            return true;
        }

        internal void SaveData()
        {
            // The current size is passed as GetValue's second argument, and MainSettings is
            // updated before UpdateTerminalCacheSize receives the value.
            MainSettings.TerminalCacheSize = Line.GetValue("limit_cache", MainSettings.TerminalCacheSize).Value;
            terminalModel.UpdateTerminalCacheSize(MainSettings.TerminalCacheSize);
        }

        internal bool DeactivateLicense(out string error)
        {
            return terminalModel.DeactivateLicense(out error);
        }
    }
}
