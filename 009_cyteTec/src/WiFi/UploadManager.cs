using System.Collections.Generic;
using System.Data;
using System.IO;
using quaviVia.Settings;
using quaviVia.Wifi;

namespace cyteTec.WiFi
{
    /// <summary>
    /// Standard uploads of one kind for a device: the firmware, kernel or aosp version the
    /// database names (staged from the upload folder) and, with the firmware, the settings files
    /// (size.cfg, shock.cfg, ip.cfg) whose values changed. Each file found adds to the totals.
    /// </summary>
    internal class UploadManager
    {
        private DataRow dataRowSettings;
        private List<Upload> UploadList;
        private TransferMembers transferObj;
        private WlanFileInterface wlanObj;
        private Logger logger;
        private UploadType uploadType;

        public UploadManager(DataRow dataRowSettings, List<Upload> UploadList, TransferMembers transferObj,
            WlanFileInterface wlanObj, Logger logger, UploadType uploadType)
        {
            this.dataRowSettings = dataRowSettings;
            this.UploadList = UploadList;
            this.transferObj = transferObj;
            this.wlanObj = wlanObj;
            this.logger = logger;
            this.uploadType = uploadType;
        }

        public void CheckUploads()
        {
            string versionsFolder = PathSettingsExt.GetSettings(PathSettings.UploadFolder);
            string uploadFolder = PathSettingsExt.GetSettings(PathSettings.UploadBackup) + transferObj.serialNumber + Path.DirectorySeparatorChar;

            if (uploadType == UploadType.Firmware)
            {
                UploadList.AddRange(UploadUtil.CreateFirmwareFiles(dataRowSettings, versionsFolder, uploadFolder,
                    transferObj.firmwareVersion, transferObj.deviceType));
                CheckSettingsUploads(uploadFolder);
            }
            else if (uploadType == UploadType.Kernel)
            {
                UploadList.AddRange(UploadUtil.CreateKernelFiles(dataRowSettings, versionsFolder, uploadFolder,
                    transferObj.kernelVersion, transferObj.deviceType));
            }
            else if (uploadType == UploadType.Aosp)
            {
                UploadList.AddRange(UploadUtil.CreateAospFiles(dataRowSettings, versionsFolder, uploadFolder,
                    transferObj.aospVersion, transferObj.deviceType));
            }

            if (UploadList.Count != 0)
            {
                logger.WriteLog("----------------------------", true);
                logger.WriteLog("- Found " + uploadType.ToString().ToLower() + " files to upload", true);
                foreach (Upload item in UploadList)
                {
                    transferObj.totalFiles++;
                    transferObj.totalSize += item.size;
                    logger.WriteLog(item.localPath, true);
                }
                logger.WriteLog("----------------------------", true);
            }
        }

        private void CheckSettingsUploads(string uploadFolder)
        {
            string remoteFolder = UploadUtil.GetFirmwarePath(transferObj.deviceType);

            bool uploadDoorEvent, uploadShockEvent, uploadPowerOffEvent, uploadPanicEvent, uploadWirePanicEvent,
                uploadAlarmEvent, uploadPeriodicEvent, uploadSpeedEvent, uploadTelematicsEvent, uploadGforceSettings,
                uploadSpeedSettings, uploadPeriodicSettings, uploadResolutionMode, uploadSleepMinutes, uploadSoundEnabled,
                uploadInsideCameraEnabled, uploadContRecording;
            if (UploadUtil.CreateSizeFile(dataRowSettings, uploadFolder, transferObj.firmwareVersion,
                out uploadDoorEvent, out uploadShockEvent, out uploadPowerOffEvent, out uploadPanicEvent,
                out uploadWirePanicEvent, out uploadAlarmEvent, out uploadPeriodicEvent, out uploadSpeedEvent,
                out uploadTelematicsEvent, out uploadGforceSettings, out uploadSpeedSettings, out uploadPeriodicSettings,
                out uploadResolutionMode, out uploadSleepMinutes, out uploadSoundEnabled, out uploadInsideCameraEnabled,
                out uploadContRecording))
            {
                string localPath = uploadFolder + "\\" + "size.cfg";
                UploadList.Add(new Upload(localPath, remoteFolder, "size.cfg", new FileInfo(localPath).Length,
                    uploadDoorEvent, uploadShockEvent, uploadPowerOffEvent, uploadPanicEvent, uploadWirePanicEvent,
                    uploadAlarmEvent, uploadPeriodicEvent, uploadSpeedEvent, uploadTelematicsEvent, uploadGforceSettings,
                    uploadSpeedSettings, uploadPeriodicSettings, uploadResolutionMode, uploadSleepMinutes,
                    uploadSoundEnabled, uploadInsideCameraEnabled, uploadContRecording));
            }

            bool uploadGforce;
            if (UploadUtil.CreateShockFile(dataRowSettings, uploadFolder, transferObj.firmwareVersion, out uploadGforce))
            {
                string localPath = uploadFolder + "\\" + "shock.cfg";
                UploadList.Add(new Upload(localPath, remoteFolder, "shock.cfg", new FileInfo(localPath).Length, uploadGforce));
            }

            if (UploadUtil.CreateIPFile(transferObj.deviceIP, dataRowSettings, uploadFolder))
            {
                string localPath = uploadFolder + "\\" + "ip.cfg";
                UploadList.Add(new Upload(localPath, remoteFolder, "ip.cfg", new FileInfo(localPath).Length, UploadType.Ip, false));
            }
        }
    }
}
