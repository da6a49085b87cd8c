/*
 * Event data that carries the single DataRow of a selection.
 */
using System;
using System.Data;

namespace telbeZo.Models.Fleet.Vehicles.Dashboard {
	class SelectArgs : EventArgs {
		public DataRow Line { get; private set; }

		public SelectArgs(DataRow Line) {
			this.Line = Line;
		}
	}
}
