/*
 * Event data naming one chosen driver by ID, name and uid; all three are set in the constructor
 * and read-only afterwards.
 */
using System;

namespace telbeZo.Models.DrivePad.DriverSelection
{
	class DriverSelectionArgs : EventArgs
	{
		public Int32 driverID { get; private set; }
		public String driverName { get; private set; }
		public String driverUid { get; private set; }

		public DriverSelectionArgs(Int32 driverID, String driverName, String driverUid)
		{
			this.driverID = driverID;
			this.driverName = driverName;
			this.driverUid = driverUid;
		}
	}
}
