/*
 * Creates one SettingsAdmin DataSet and gives that same instance to the backup, player settings
 * and terminal settings models through their Parameter property. All four models therefore read
 * and write the same tables.
 */
using telbeZo.Models.Settings.Admin.Backup;
using telbeZo.Models.Settings.Admin.PlayerSettings;
using telbeZo.Models.Settings.Admin.TerminalSettings;
namespace telbeZo.Models.Settings.Admin
{
    public class AdminModel : BaseModel
    {
        internal BackupModel backupModel { get; private set; }
        internal PlayerSettingsModel playerSettingsModel { get; private set; }
        internal TerminalSettingsModel terminalSettingsModel { get; private set; }

        public AdminModel()
        {
            DataSource = new DataSets.SettingsAdmin();
            backupModel = new BackupModel();
            backupModel.Parameter = DataSource;

            playerSettingsModel = new PlayerSettingsModel();
            playerSettingsModel.Parameter = DataSource;

            terminalSettingsModel = new TerminalSettingsModel();
            terminalSettingsModel.Parameter = DataSource;
        }
    }
}
