/*
 * Event data that wraps a DataView, set once through the constructor.
 */
using System;
using System.Data;

namespace telbeZo.Models.Fleet.Vehicles.Dashboard {
	class ViewArgs : EventArgs {
		public DataView View { get; private set; }

		public ViewArgs(DataView View) {
			this.View = View;
		}
	}
}
