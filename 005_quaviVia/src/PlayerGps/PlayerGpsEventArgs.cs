using System;
using System.Collections.Generic;

namespace quaviVia.PlayerGps
{
    /// <summary>
    /// A GPS event made from a selection of the GPS list: its period, speeds, who it belongs to, the
    /// X1 events inside it and the GPS files it comes from.
    /// </summary>
    public class PlayerGpsEventArgs : EventArgs
    {
        public int? deviceID;
        public int? vehicleID;
        public int? driverID;
        public DateTime startDate;
        public DateTime endDate;
        public double? maxSpeed;
        public double? avgSpeed;
        public List<int> EventList = new List<int>();
        public List<string> GpsFiles = new List<string>();
    }
}
