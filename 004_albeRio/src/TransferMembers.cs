using System;

namespace albeRio
{
    /// <summary>
    /// Binary serialization via [Serializable] writes every field not marked [NonSerialized]; those
    /// marked fields come back as type defaults (0, null, false, DateTime.MinValue) after
    /// deserializing, not the values ResetFields sets.
    /// </summary>
    [Serializable]
    public class TransferMembers
    {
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
        public int deviceID;
        public int vehicleID;
        public decimal firmwareVersion;
        public string serialNumber;
        public string vehicleName;
        public decimal gforceValue;
        public DateTime startDate;
        public DateTime endDate;
        public int totalDownloadFiles;
        public int currentFile;
        public long totalDownloadSize;
        public long currentFileSize;
        public long currentDownloadSize;
        public long totalBytesTransferred;
        public double currentRateTransfer;
        public double maxRateTransfer;
        public double minRateTransfer;
        public double totalRateTransfer;
        public long totalRateTransferNumber;
        public string transferLog;
        [NonSerialized]
        public string badFileName;
        [NonSerialized]
        public bool badFileNeedToDelete;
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
        public int totalFilesSucceeded;
        [NonSerialized]
        public int totalFilesInterrupted;
        [NonSerialized]
        public int totalFilesBad;

        //gps
        [NonSerialized]
        public DateTime gpsStartDate;
        [NonSerialized]
        public DateTime gpsEndDate;
        [NonSerialized]
        public int gpsTotalGoodCoordintates;
        [NonSerialized]
        public int gpsTotalBadCoordintates;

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
            transferLog = "";
            badFileName = "";
            badFileNeedToDelete = false;
            routerID = 0;
            routerName = "";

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
        }
    }
}
