using System;

namespace quaviVia.PlayerGps
{
    /// <summary>
    /// An X1 event shown on the GPS track: where and when it was recorded, its files and who drove.
    /// </summary>
    public class EventX1Source
    {
        public int eventID;
        public string brivedorID = string.Empty;
        public int deviceID;
        public int? vehicleID;
        public int? driverID;
        public string serialNumber = string.Empty;
        public string vehicleName = string.Empty;
        public string driverName = string.Empty;
        public string eventType = string.Empty;
        public string eventFileName = string.Empty;
        public string eventImageFileName = string.Empty;
        public DateTime recordDate;
        public DateTime recordDateLocal;
        public bool validGps;
        public decimal? maxGforce;
        public decimal? triggerGforce;
        public double? maxSpeed;
        public double? latitude;
        public double? longitude;
        public string locationName = string.Empty;
        public bool isLocked;
    }
}
