/*
 * Holds the fixed inputs for one DVR video: its device, vehicle, file path and time span, set once
 * in the constructor and handed to the create-events model as its parameter.
 */
using System;

namespace telbeZo.Models.VideosD4.CreateEvents
{
	class LoadParams
	{
		public int deviceID { get; private set; }
		public int vehicleID { get; private set; }
		public String serialNumber { get; private set; }
		public String vehicleName { get; private set; }
		public String videoPath { get; private set; }
		public DateTime startDate { get; private set; }
		/// <summary>
		/// Derived on each read as start plus totalSeconds, so 600 seconds gives a time ten minutes
		/// after the start.
		/// </summary>
		public DateTime endDate { get { return startDate.AddSeconds(totalSeconds); } }
		public int totalSeconds { get; private set; }
		public String durationStr { get; private set; }

		public LoadParams(int deviceID, int vehicleID, String serialNumber, String vehicleName, String videoPath, DateTime startDate, int totalSeconds, String durationStr)
		{
			this.deviceID = deviceID;
			this.vehicleID = vehicleID;
			this.serialNumber = serialNumber;
			this.vehicleName = vehicleName;
			this.videoPath = videoPath;
			this.startDate = startDate;
			this.totalSeconds = totalSeconds;
			this.durationStr = durationStr;
		}
	}
}
