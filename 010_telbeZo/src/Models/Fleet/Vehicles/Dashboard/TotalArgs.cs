/*
 * Event data that holds the dashboard's vehicle counts: all, overdue, out of service, license,
 * inspection and insurance. Each count starts at zero.
 */
using System;

namespace telbeZo.Models.Fleet.Vehicles.Dashboard {
	class TotalArgs : EventArgs {
		public int all { get; set; }
		public int overdue { get; set; }
		public int outOfService { get; set; }
		public int license { get; set; }
		public int inspection { get; set; }
		public int insurance { get; set; }

		public TotalArgs() : base() {
			all = 0;
			overdue = 0;
			outOfService = 0;
			license = 0;
			inspection = 0;
			insurance = 0;
		}
	}
}
