/*
 * Event data that hands a filtered DataView of devices to the list refresh listeners.
 */
using System;
using System.Data;

namespace telbeZo.Models.Fleet.Vehicles.Assignation {
	class DeviceView : EventArgs {
		public DataView View { get; private set; }

		public DeviceView(DataView View) {
			this.View = View;
		}
	}
}
