/*
 * Describes one pending upload to a device: the local file, the remote folder and file name, its
 * size, its type, and flags saying which settings groups it carries. SaveUpload records the
 * outcome through DbTransfer. Ip uploads record nothing. Firmware, kernel and Aosp uploads each
 * call their own update. Every other type is written as a positional device config row built from
 * the flags. remoteMovePath gives the final name a temporary file should be renamed to, or empty
 * when no move applies.
 */
#region Using Directives

using cyteTec.Lib;

using System;
using System.Collections.Generic;

#endregion Using Directives

namespace cyteTec.WiFi
{
    internal class Upload
    {
        #region Private Fields

        /// <summary>
        /// Each flag stays false unless one of the settings constructors sets it. SaveUpload copies
        /// the flags into fixed slots of the config row.
        /// </summary>
        private bool uploadDoorEvent;
        private bool uploadShockEvent;
        private bool uploadPowerOffEvent;
        private bool uploadPanicEvent;
        private bool uploadWirePanicEvent;
        private bool uploadAlarmEvent;
        private bool uploadPeriodicEvent;
        private bool uploadSpeedEvent;
        private bool uploadTelematicsEvent;
        private bool uploadGforceSettings;
        private bool uploadSpeedSettings;
        private bool uploadPeriodicSettings;
        private bool uploadResolutionMode;
        private bool uploadSleepMinutes;
        private bool uploadSoundEnabled;
        private bool uploadInsideCameraEnabled;
        private bool uploadContRecording;
        /// <summary>
        /// Only the first constructor sets this, so uploads built by the settings constructors
        /// always report an empty remoteMovePath.
        /// </summary>
        private bool moveFileAfterUpload;

        #endregion Private Fields

        #region Public Properties

        public string localPath { get; private set; }
        public string remoteFolder { get; private set; }
        public string remoteFile { get; private set; }
        /// <summary>
        /// Example: folder "/cfg/" and file "a.tmp" give "/cfg/a". Replace removes every ".tmp", so
        /// "x.tmp.tmp" becomes "x". The folder is joined without a separator, so it must already
        /// end with one. The check is case-sensitive, so ".TMP" yields empty.
        /// </summary>
        public string remoteMovePath
        {
            get
            {
                if (moveFileAfterUpload == false)
                    return string.Empty;

                if (remoteFile.Contains(".tmp") == false)
                    return string.Empty;

                return remoteFolder + remoteFile.Replace(".tmp", "");
            }
        }

        public long size { get; private set; }
        public UploadType uploadType { get; private set; }

        #endregion Public Properties

        #region Public Constructors

        /// <summary>
        /// Uses the caller's upload type and leaves every settings flag false, so a Settings upload
        /// made here saves a config row of all false flags.
        /// </summary>
        public Upload(string localPath, string remoteFolder, string remoteFile, long size, UploadType uploadType, bool moveFileAfterUpload)
        {
            this.localPath = localPath;
            this.remoteFolder = remoteFolder;
            this.remoteFile = remoteFile;
            this.size = size;
            this.uploadType = uploadType;
            this.moveFileAfterUpload = moveFileAfterUpload;
        }

        /// <summary>
        /// Always marks the upload as Settings and never requests a move afterwards. The flag
        /// parameters are stored one to one in fields of the same name.
        /// </summary>
        public Upload(string localPath, string remoteFolder, string remoteFile, long size,
                bool uploadDoorEvent, bool uploadShockEvent, bool uploadPowerOffEvent, bool uploadPanicEvent, bool uploadWirePanicEvent, bool uploadAlarmEvent, bool uploadPeriodicEvent, bool uploadSpeedEvent, bool uploadTelematicsEvent,
                bool uploadGforceSettings, bool uploadSpeedSettings, bool uploadPeriodicSettings,
                bool uploadResolutionMode, bool uploadSleepMinutes, bool uploadSoundEnabled, bool uploadInsideCameraEnabled, bool uploadContRecording)
        {
            this.localPath = localPath;
            this.remoteFolder = remoteFolder;
            this.remoteFile = remoteFile;
            this.size = size;
            this.uploadType = UploadType.Settings;

            this.uploadDoorEvent = uploadDoorEvent;
            this.uploadShockEvent = uploadShockEvent;
            this.uploadPowerOffEvent = uploadPowerOffEvent;
            this.uploadPanicEvent = uploadPanicEvent;
            this.uploadWirePanicEvent = uploadWirePanicEvent;
            this.uploadAlarmEvent = uploadAlarmEvent;
            this.uploadPeriodicEvent = uploadPeriodicEvent;
            this.uploadSpeedEvent = uploadSpeedEvent;
            this.uploadTelematicsEvent = uploadTelematicsEvent;

            this.uploadGforceSettings = uploadGforceSettings;
            this.uploadSpeedSettings = uploadSpeedSettings;
            this.uploadPeriodicSettings = uploadPeriodicSettings;

            this.uploadResolutionMode = uploadResolutionMode;
            this.uploadSleepMinutes = uploadSleepMinutes;
            this.uploadSoundEnabled = uploadSoundEnabled;
            this.uploadInsideCameraEnabled = uploadInsideCameraEnabled;
            this.uploadContRecording = uploadContRecording;
        }

        /// <summary>
        /// Sets only the g-force flag, so the saved config row has every other flag false.
        /// </summary>
        public Upload(string localPath, string remoteFolder, string remoteFile, long size, bool uploadGforce)
        {
            this.localPath = localPath;
            this.remoteFolder = remoteFolder;
            this.remoteFile = remoteFile;
            this.size = size;
            this.uploadType = UploadType.Settings;
            this.uploadGforceSettings = uploadGforce;
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Clearing error first means the Ip branch, which does no database work, reports no error.
        /// Each branch returns at once, so at most one DbTransfer call runs per call.
        /// </summary>
        public void SaveUpload(int deviceID, int deviceType, out string error)
        {
            error = string.Empty;

            // Ip uploads leave nothing to record.
            if (uploadType == UploadType.Ip)
                return;

            if (uploadType == UploadType.Firmware)
            {
                // Only this update receives deviceType; the kernel and Aosp updates take the
                // device ID alone.
                DbTransfer.UpdateDeviceFirmware(deviceID, deviceType, out error);
                return;
            }

            if (uploadType == UploadType.Kernel)
            {
                DbTransfer.UpdateDeviceKernel(deviceID, out error);
                return;
            }

            if (uploadType == UploadType.Aosp)
            {
                DbTransfer.UpdateDeviceAosp(deviceID, out error);
                return;
            }

            // Reached for any type not handled above. The row has 29 positional entries: deviceID
            // at 0, the nine event flags at 1 to 9, constant false at 10 to 14, g-force at 15,
            // false at 16, speed at 17, periodic at 18, the five mode flags at 19 to 23, false at
            // 24 to 27, and an empty string at 28. Inserting or removing an entry shifts every
            // later slot.
            object[] data = new List<object>()
            {
                deviceID,
                uploadDoorEvent,
                uploadShockEvent,
                uploadPowerOffEvent,
                uploadPanicEvent,
                uploadWirePanicEvent,
                uploadAlarmEvent,
                uploadPeriodicEvent,
                uploadSpeedEvent,
                uploadTelematicsEvent,
                false,
                false,
                false,
                false,
                false,
                uploadGforceSettings,
                false,
                uploadSpeedSettings,
                uploadPeriodicSettings,
                uploadResolutionMode,
                uploadSleepMinutes,
                uploadSoundEnabled,
                uploadInsideCameraEnabled,
                uploadContRecording,
                false,
                false,
                false,
                false,
                string.Empty
            }.ToArray();

            // Any error from the config write replaces the empty value set at the start.
            DbTransfer.UpdateDeviceConfig(data, out error);
        }

        #endregion Public Methods
    }
}
