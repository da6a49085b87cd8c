/*
 * Holds the state of one download session with a device addressed by IP: identity and firmware
 * data, transfer progress and rates, file outcome counts, GPS tallies, network and SD card status,
 * and per-kind event counters, all as public fields that other code reads and writes directly. The
 * constructor stores the address and then calls ResetFields. ResetFields reinitialises almost
 * every session field and ends by calling ResetFieldsFiles. ResetFieldsFiles can also be called
 * alone to clear only the file and event counters. Instances can be binary-serialized, and some
 * counters are kept only in memory.
 */
using System;

namespace quaviVia.Wifi
{
    /// <summary>
    /// Binary serialization via [Serializable] writes every field not marked [NonSerialized]; those
    /// marked fields come back as type defaults (0, null, false, DateTime.MinValue) after
    /// deserializing, not the values ResetFields sets.
    /// </summary>
    [Serializable]
    public class TransferMembers
    {
        /// <summary>
        /// Neither ResetFields nor ResetFieldsFiles assigns this, so it keeps its value across
        /// resets.
        /// </summary>
        public int connections = 1;

        //constant members (during download session)
        public string deviceIP;

        //members change during download session
        public int transferState;
        /// <summary>
        /// Session-only: after deserialization this is 0, not the 3 that ResetFields assigns.
        /// </summary>
        [NonSerialized]
        public int internalLogStatus;
        /// <summary>
        /// Fields from here to gforceValue are set to 0 or "" by ResetFields, so those are the
        /// values a reset instance reports before the device sends its details.
        /// </summary>
        public int deviceID;
        public int vehicleID;
        public decimal firmwareVersion;
        public string serialNumber;
        public string vehicleName;
        public decimal gforceValue;
        public DateTime startDate;
        public DateTime endDate;
        /// <summary>
        /// Of the progress fields below, ResetFieldsFiles clears only currentFile, currentFileSize
        /// and totalBytesTransferred. totalDownloadFiles, totalDownloadSize and currentDownloadSize
        /// change only on a full ResetFields.
        /// </summary>
        public int totalDownloadFiles;
        public int currentFile;
        public long totalDownloadSize;
        public long currentFileSize;
        public long currentDownloadSize;
        public long totalBytesTransferred;
        public double currentRateTransfer;
        public double maxRateTransfer;
        public double minRateTransfer;
        /// <summary>
        /// Summing each rate sample here and counting it in totalRateTransferNumber gives the mean.
        /// For example, samples 2.0, 3.0 and 4.0 give 9.0 over 3, a mean of 3.0.
        /// </summary>
        public double totalRateTransfer;
        public long totalRateTransferNumber;
        public string transferLog;
        [NonSerialized]
        public string badFileName;
        [NonSerialized]
        public bool badFileNeedToDelete;
        /// <summary>
        /// routerName below is serialized but routerID is not, so after deserialization the name
        /// keeps its stored text while the ID reads 0.
        /// </summary>
        [NonSerialized]
        public int routerID;
        public string routerName;

        [NonSerialized]
        public long totalBytesBeforeTransfer;
        [NonSerialized]
        public int totalFilesDeleted;
        [NonSerialized]
        public long totalBytesDeleted;
        [NonSerialized]
        public int totalFilesSkipped;
        [NonSerialized]
        public long totalBytesSkipped;
        /// <summary>
        /// This is the only file outcome count here without [NonSerialized]. After deserialization
        /// it keeps its value, while the deleted, skipped, interrupted and bad counts and their
        /// byte totals read 0.
        /// </summary>
        public int totalFilesSucceeded;
        [NonSerialized]
        public int totalFilesInterrupted;
        [NonSerialized]
        public int totalFilesBad;

        //gps
        [NonSerialized]
        public DateTime gpsStartDate;
        /// <summary>
        /// An unset DateTime deserializes as DateTime.MinValue, the same value ResetFields assigns.
        /// A deserialized instance and a freshly reset one therefore agree on both GPS dates, and
        /// the coordinate counts read 0 in both cases.
        /// </summary>
        [NonSerialized]
        public DateTime gpsEndDate;
        [NonSerialized]
        public int gpsTotalGoodCoordintates;
        [NonSerialized]
        public int gpsTotalBadCoordintates;

        //device
        public int deviceType;
        public decimal kernelVersion;
        public decimal aospVersion;
        /// <summary>
        /// No reset method assigns this, so it is 0 only on a new instance and otherwise keeps its
        /// last value.
        /// </summary>
        public int connectionsPendings;

        //network status and sd card (null while the device has not reported them)
        public string networkStatusSsid;
        public string networkstatusFlags;
        public int? networkStatusFrequency;
        public int? networkStatusSignalLevel;
        public int? networkStatusSignalQuality;
        public int? networkStatusNoise;
        public int? networkStatusTotalNetworks;
        /// <summary>
        /// These are serialized, so the last reported SD card values survive deserialization; only
        /// ResetFields returns them to null.
        /// </summary>
        public int? sdCardStatus;
        public long? sdCardStorage;
        public long? sdCardUsage;
        public string sdCardVendor;
        public int? sdCardScanDiskStatus;

        //files
        public int totalFiles;
        /// <summary>
        /// Unlike totalDownloadFiles and totalDownloadSize above, these totals are cleared by
        /// ResetFieldsFiles.
        /// </summary>
        public long totalSize;
        public long totalSizeTransferred;
        public long currentFileSizeTransferred;
        public long currentFileSizeTransferring;

        //events
        public int totalEvents;
        /// <summary>
        /// Each event kind has a total and a downloaded count, and some kinds also have deleted,
        /// skipped or per-minute counts. None is marked [NonSerialized], and ResetFieldsFiles
        /// zeroes all of them.
        /// </summary>
        public int totalEventsTransferred;
        public int totalEventsWithoutGps;
        public int totalBadEvents;
        public int totalInterruptedEvents;
        public int totalSkippedEvents;
        public int totalDoorEvents;
        public int totalDoorEventsDowloaded;
        public int totalDoorEventsDeleted;
        public int totalDoorEventsSkipped;
        public int totalDoorEventsPerMinute;
        public int totalShockEvents;
        public int totalShockEventsDowloaded;
        public int totalShockEventsPerMinute;
        public int totalPanicEvents;
        public int totalPanicEventsDowloaded;
        public int totalPanicEventsDeleted;
        public int totalPanicEventsSkipped;
        public int totalPanicEventsPerMinute;
        public int totalAlarmEvents;
        public int totalAlarmEventsDowloaded;
        public int totalAlarmEventsDeleted;
        public int totalAlarmEventsSkipped;
        public int totalAlarmEventsPerMinute;
        public int totalWirePanicEvents;
        public int totalWirePanicEventsDowloaded;
        public int totalPeriodicEvents;
        public int totalPeriodicEventsDowloaded;
        public int totalSpeedEvents;
        public int totalSpeedEventsDowloaded;
        public int totalSpeedEventsPerMinute;
        public int totalSuperSpeedEvents;
        public int totalSuperSpeedEventsDowloaded;
        public int totalSuperSpeedEventsPerMinute;
        public int totalContinuousEvents;
        public int totalContinuousEventsDownloaded;
        public int totalTelematicsEvents;
        public int totalTelematicsEventsDownloaded;
        public int totalSdwEvents;
        public int totalSdwEventsDownloaded;
        public int totalFaceRecognizedEvents;
        public int totalFaceRecognizedEventsDownloaded;
        public int totalFaceUnrecognizedEvents;
        public int totalFaceUnrecognizedEventsDownloaded;
        public int totalDistractionsEvents;
        public int totalDistractionsEventsDownloaded;
        public int totalCoveredCameraEvents;
        public int totalCoveredCameraEventsDownloaded;
        public int totalSeatbeltEvents;
        public int totalSeatbeltEventsDownloaded;

        /// <summary>
        /// Constructor runs no field initializers on deserialization, so connections and
        /// vehicleName are only set here for new instances.
        /// </summary>
        public TransferMembers(string deviceIP)
        {
            this.deviceIP = deviceIP;
            connections = 1;
            vehicleName = "";
            // ResetFields leaves deviceIP, connections and vehicleName untouched, so a reset keeps
            // the device identity and vehicle name.
            ResetFields();
        }

        /// <summary>
        /// Restores per-session state; non-serialized strings become "" here but are null after
        /// deserialization until this is called.
        /// </summary>
        public void ResetFields()
        {
            // transferState is serialized, so a deserialized instance keeps its stored state; only
            // a reset puts it back to 1.
            transferState = 1;
            internalLogStatus = 3;
            deviceID = 0;
            vehicleID = 0;
            firmwareVersion = 0;
            serialNumber = "";
            gforceValue = 0;
            // DateTime.MinValue marks a date as not yet known.
            startDate = DateTime.MinValue;
            endDate = DateTime.MinValue;
            totalDownloadFiles = 0;
            currentFile = 0;
            totalDownloadSize = 0;
            currentFileSize = 0;
            currentDownloadSize = 0;
            totalBytesTransferred = 0;
            currentRateTransfer = 0;
            maxRateTransfer = 0;
            // Starts at 0, so a running minimum compared with new rates stays 0 unless it is
            // seeded from the first rate.
            minRateTransfer = 0;
            totalRateTransfer = 0;
            // With totalRateTransfer, lets an average rate be taken as total divided by count; the
            // count is 0 after reset.
            totalRateTransferNumber = 0;
            // The log is emptied on every full reset, so any text it held must be read before
            // ResetFields is called.
            transferLog = "";
            badFileName = "";
            badFileNeedToDelete = false;
            routerID = 0;
            routerName = "";

            // ResetFieldsFiles does not touch these outcome counters, so only a full ResetFields
            // zeroes them.
            totalBytesBeforeTransfer = 0;
            totalFilesDeleted = 0;
            totalBytesDeleted = 0;
            totalFilesSkipped = 0;
            totalBytesSkipped = 0;
            totalFilesSucceeded = 0;
            totalFilesInterrupted = 0;
            totalFilesBad = 0;

            gpsStartDate = DateTime.MinValue;
            gpsEndDate = DateTime.MinValue;
            gpsTotalGoodCoordintates = 0;
            gpsTotalBadCoordintates = 0;

            deviceType = 0;
            kernelVersion = 0;
            aospVersion = 0;
            // Network and SD card fields go back to null, not 0, so a reset instance reads as not
            // yet reported, and a reported reading of 0 stays distinct from that.
            networkStatusSsid = null;
            networkstatusFlags = null;
            networkStatusFrequency = null;
            networkStatusSignalLevel = null;
            networkStatusSignalQuality = null;
            networkStatusNoise = null;
            networkStatusTotalNetworks = null;
            sdCardStatus = null;
            sdCardStorage = null;
            sdCardUsage = null;
            sdCardVendor = null;
            sdCardScanDiskStatus = null;

            // Runs last, so currentFile, currentFileSize and totalBytesTransferred, already zeroed
            // above, are zeroed a second time; the result is the same either way.
            ResetFieldsFiles();
        }

        /// <summary>
        /// Restores only the file and event counters of a session; the device identity, its status
        /// and the transfer state stay as they are.
        /// </summary>
        public void ResetFieldsFiles()
        {
            // Called alone, this leaves the download totals, rates and outcome counters as they
            // are. For example, with totalDownloadSize 500 and totalBytesTransferred 200, progress
            // reads 0 of 500 afterwards, not 200 of 500.
            currentFile = 0;
            currentFileSize = 0;
            totalBytesTransferred = 0;
            totalFiles = 0;
            totalSize = 0;
            totalSizeTransferred = 0;
            currentFileSizeTransferred = 0;
            currentFileSizeTransferring = 0;

            totalEvents = 0;
            totalEventsTransferred = 0;
            totalEventsWithoutGps = 0;
            totalBadEvents = 0;
            totalInterruptedEvents = 0;
            totalSkippedEvents = 0;
            totalDoorEvents = 0;
            totalDoorEventsDowloaded = 0;
            totalDoorEventsDeleted = 0;
            totalDoorEventsSkipped = 0;
            totalDoorEventsPerMinute = 0;
            totalShockEvents = 0;
            totalShockEventsDowloaded = 0;
            totalShockEventsPerMinute = 0;
            totalPanicEvents = 0;
            totalPanicEventsDowloaded = 0;
            totalPanicEventsDeleted = 0;
            totalPanicEventsSkipped = 0;
            totalPanicEventsPerMinute = 0;
            totalAlarmEvents = 0;
            totalAlarmEventsDowloaded = 0;
            totalAlarmEventsDeleted = 0;
            totalAlarmEventsSkipped = 0;
            totalAlarmEventsPerMinute = 0;
            totalWirePanicEvents = 0;
            totalWirePanicEventsDowloaded = 0;
            totalPeriodicEvents = 0;
            totalPeriodicEventsDowloaded = 0;
            totalSpeedEvents = 0;
            totalSpeedEventsDowloaded = 0;
            totalSpeedEventsPerMinute = 0;
            totalSuperSpeedEvents = 0;
            totalSuperSpeedEventsDowloaded = 0;
            totalSuperSpeedEventsPerMinute = 0;
            totalContinuousEvents = 0;
            totalContinuousEventsDownloaded = 0;
            totalTelematicsEvents = 0;
            totalTelematicsEventsDownloaded = 0;
            totalSdwEvents = 0;
            totalSdwEventsDownloaded = 0;
            totalFaceRecognizedEvents = 0;
            totalFaceRecognizedEventsDownloaded = 0;
            totalFaceUnrecognizedEvents = 0;
            totalFaceUnrecognizedEventsDownloaded = 0;
            totalDistractionsEvents = 0;
            totalDistractionsEventsDownloaded = 0;
            totalCoveredCameraEvents = 0;
            totalCoveredCameraEventsDownloaded = 0;
            totalSeatbeltEvents = 0;
            totalSeatbeltEventsDownloaded = 0;
        }
    }
}
