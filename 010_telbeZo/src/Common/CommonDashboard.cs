/*
 * Builds a BaseStationInfo snapshot for the dashboard: the Wi-Fi transfer service state, the
 * backup-events state and the disk space. When this process is the base station, the values are
 * read locally from settings, installed apps and the disk. Otherwise the snapshot is requested
 * over a socket from the configured base station host. Both paths use -1 as the "unknown" disk
 * value, which becomes null space figures in the result.
 */
using quaviVia.Settings;
using quaviVia.Win32;
using System.Windows.Forms;

using quaviVia.Installer;

namespace telbeZo.Common
{
    class CommonDashboard
    {
            /// <summary>
            /// The choice depends only on GlobalSettings.C_IS_BASE_STATION. Callers get the same
            /// result type either way.
            /// </summary>
            public static BaseStationInfo GetBaseStationInfo() {
                if (GlobalSettings.C_IS_BASE_STATION)
                {
                    return GetBaseStationInfoFromCC();
                }
                else
                {
                    return GetBaseStationInfoFromTerminal();
                }
            }

            private static BaseStationInfo GetBaseStationInfoFromCC()
            {
                // The Wi-Fi service counts as on when the connector assembly is found among the
                // installed apps.
                bool wifiServiceOn = InstallUtils.FoundApp(GlobalSettings.C_IDIRVE_CONNECTOR_WIFI_ASSEMBLY_NAME); ;
                // Backup counts as on only when the setting is enabled and the delete option is 2
                // or 3. For example, option 1 gives false even with the setting enabled.
                bool backupEventsOn = MainSettings.UseBackupEventsAutomatically &&
                                          (MainSettings.AutomaticallyDeleteEventsOption == 2 ||
                                          MainSettings.AutomaticallyDeleteEventsOption == 3);

                double usedHddSpace;
                double availableHddSpace;

                DiskSpace.GetDiskSpace(out usedHddSpace, out availableHddSpace);
                // If either output is -1, both sizes are passed as null. The GB properties then
                // report null instead of a negative size.
                if (usedHddSpace != -1 && availableHddSpace != -1)
                {
                    return new BaseStationInfo(wifiServiceOn,
                                               backupEventsOn,
                                               availableHddSpace,
                                               usedHddSpace);
                }
                else {
                    return new BaseStationInfo(wifiServiceOn,
                                               backupEventsOn,
                                               null,
                                               null);
                }
            }

            private static BaseStationInfo GetBaseStationInfoFromTerminal() {

                // These defaults survive when the connection fails. The result is then false flags
                // and null sizes.
                bool wifiServiceOn = false;
                bool backupEventsOn = false;
                double usedHddSpace = -1;
                double availableHddSpace = -1;

                telbeZo.Models.Terminal.BaseStation.ClientSocket clientSocket = new telbeZo.Models.Terminal.BaseStation.ClientSocket();
                clientSocket.IpAddress = MainSettings.BaseStationHost;
                clientSocket.Port = MainSettings.BaseStationPortTerminals;
                bool ok;
                // Each request runs only if the previous one succeeded, so a failure skips the
                // rest. Disconnect is reached only after a successful Connect.
                if (clientSocket.Connect())
                {
                    ok = clientSocket.RequestTransferToolState(out wifiServiceOn);
                    if (ok)
                    {
                        ok = clientSocket.RequestBackupEventsState(out backupEventsOn);
                    }
                    if (ok)
                    {
                        ok = clientSocket.GetSpace(out usedHddSpace, out availableHddSpace);
                    }
                    clientSocket.Disconnect();
                   
                }

                if (usedHddSpace != -1 && availableHddSpace != -1)
                {
                    return new BaseStationInfo(wifiServiceOn,
                                               backupEventsOn,
                                               availableHddSpace,
                                               usedHddSpace);
                }
                else
                {
                    return new BaseStationInfo(wifiServiceOn,
                                               backupEventsOn,
                                               null,
                                               null);
                }
            }
    }
    /// <summary>
    /// An immutable result: all values are set once in the constructor, and the space figures may
    /// be null when unknown.
    /// </summary>
    class BaseStationInfo {
        public bool wifiServiceOn { get; private set; }
        public bool backupEventsOn  { get; private set; }
        private double? baseStationFreeSpace;
        private double? baseStationTotalSpace;

        /// <summary>
        /// Divides the stored value by 1024, so 51200 becomes 50. A null stored value stays null.
        /// </summary>
        public double? baseStationFreeSpaceGB
        {
            get {
                if (baseStationFreeSpace != null)
                {
                    return baseStationFreeSpace.Value / 1024D;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Same conversion as baseStationFreeSpaceGB, applied to the total value.
        /// </summary>
        public double? baseStationTotalSpaceGB
        {
            get
            {
                if (baseStationTotalSpace != null)
                {
                    return baseStationTotalSpace.Value / 1024D;
                }
                else
                {
                    return null;
                }
            }
        }
        public BaseStationInfo(bool wifiServiceOn, bool backupEventsOn, double? baseStationFreeSpace, double? baseStationTotalSpace)
        {
            this.wifiServiceOn = wifiServiceOn;
            this.backupEventsOn = backupEventsOn;
            this.baseStationFreeSpace = baseStationFreeSpace;
            this.baseStationTotalSpace = baseStationTotalSpace;
        }
    }
}
