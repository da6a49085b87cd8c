/*
 * Creates one shared Brivedor dataset and the settings submodels, and hands most of them that same
 * instance as their Parameter, so each submodel works on its own table inside one dataset. The
 * installation logs and beta uploads submodels receive no Parameter here, and the events tools
 * submodel receives it through its copyEventsModel. The submodels are exposed with private setters
 * and are created only in the constructor.
 */
using telbeZo.DataSets;
using System.Windows.Forms;

namespace telbeZo.Models.Settings.Brivedor
{
    public class BrivedorModel : BaseModel
    {
        #region Submodels
        /// <summary>
        /// Each submodel property is assigned once in the constructor, and the private setter stops
        /// other classes from replacing it with one that does not share DataSource.
        /// </summary>
        internal DeviceSettings.DeviceSettingsModel deviceSettingsModel
        {
            get;
            private set;
        }

        internal Services.ServicesModel servicesModel
        {
            get;
            private set;
        }

        internal WiFiCommands.WifiCommandsModel wifiCommandsModel
        {
            get;
            private set;
        }

        internal GlobalCenterConnections.GlobalCenterConnectionsModel globalCenterConnectionsModel
        {
            get;
            private set;
        }

        internal GlobalCenterUploads.GlobalCenterUploadsModel globalCenterUploadsModel
        {
            get;
            private set;
        }

        internal DownloadPoint.DownloadPointModel downloadPointModel
        {
            get;
            private set;
        }

        internal CustomDataPath.CustomDataPathModel customDataPathModel
        {
            get;
            private set;
        }

        internal InstallationLogs.InstallationLogsModel installationLogsModel
        {
            get;
            private set;
        }

        internal OtherSettings.OtherSettingsModel otherSettingsModel
        {
            get;
            private set;
        }

        internal EventsTools.EventsToolsModel eventsToolsModel
        {
            get;
            private set;
        }

        internal MapSettings.MapSettingsModel mapSettingsModel
        {
            get;
            private set;
        }

        internal BetaUploads.BetaUploadsModel betaUploadsModel
        {
            get;
            private set;
        }
        #endregion

        #region Constructor
        public BrivedorModel()
        {
            // DataSource must be created before the submodels, because each Parameter assignment
            // below passes this same instance and the table-backed submodels find their tables by
            // name inside it.
            DataSource = new telbeZo.DataSets.Brivedor();
            deviceSettingsModel = new DeviceSettings.DeviceSettingsModel();
            deviceSettingsModel.Parameter = DataSource;

            servicesModel = new Services.ServicesModel();
            servicesModel.Parameter = DataSource;

            wifiCommandsModel = new WiFiCommands.WifiCommandsModel();
            wifiCommandsModel.Parameter = DataSource;

            globalCenterConnectionsModel = new GlobalCenterConnections.GlobalCenterConnectionsModel();
            globalCenterConnectionsModel.Parameter = DataSource;

            globalCenterUploadsModel = new GlobalCenterUploads.GlobalCenterUploadsModel();
            globalCenterUploadsModel.Parameter = DataSource;

            downloadPointModel = new DownloadPoint.DownloadPointModel();
            downloadPointModel.Parameter = DataSource;

            customDataPathModel = new CustomDataPath.CustomDataPathModel();
            customDataPathModel.Parameter = DataSource;

            // No Parameter is set here, because this submodel keeps its values in its own fields
            // and fills them from the database rather than from a dataset table.
            installationLogsModel = new InstallationLogs.InstallationLogsModel();

            otherSettingsModel = new OtherSettings.OtherSettingsModel();
            otherSettingsModel.Parameter = DataSource;

            mapSettingsModel = new MapSettings.MapSettingsModel();
            mapSettingsModel.Parameter = DataSource;

            eventsToolsModel = new EventsTools.EventsToolsModel();
            // The dataset goes to the copyEventsModel inside the events tools submodel, not to the
            // events tools submodel itself.
            eventsToolsModel.copyEventsModel.Parameter = DataSource;

            // Beta uploads, like installation logs, is created without a Parameter.
            betaUploadsModel = new BetaUploads.BetaUploadsModel();
        }
        #endregion
    }
}
