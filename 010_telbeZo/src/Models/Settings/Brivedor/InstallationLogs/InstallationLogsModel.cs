/*
 * Keeps the latest CC and installer log details in plain fields rather than a dataset table. On
 * load it fills them by passing each field by reference to DbInstallationLogs.GetInstallerLogs.
 */
using System;
using telbeZo.DataSets;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Settings;

namespace telbeZo.Models.Settings.Brivedor.InstallationLogs
{
    public class InstallationLogsModel : BaseModel
    {
        #region Data
        /// <summary>
        /// These starting values remain when the view has no row of that log type; for example,
        /// logDateCC stays DateTime.MinValue.
        /// </summary>
        internal int logStatusCC = 0, logStatusInstaller = 0;
        internal DateTime logDateCC = DateTime.MinValue, logDateInstaller = DateTime.MinValue;
        internal string logUserCC = string.Empty, logUserInstaller = string.Empty;
        internal string logCC = string.Empty, logInstaller = string.Empty;
        #endregion

        #region Constructor
        public InstallationLogsModel()
        {
        }
        #endregion

        #region Methods
        protected override bool LoadingData(object param = null)
        {
            DbInstallationLogs.GetInstallerLogs(ref logDateCC, ref logDateInstaller, ref logStatusCC, ref logStatusInstaller, ref logUserCC, ref logUserInstaller, ref logCC, ref logInstaller);
            // Returns true even when the reader could not be opened or reading failed, since
            // GetInstallerLogs reports neither case.
            return true;
        }
        #endregion
    }
}
