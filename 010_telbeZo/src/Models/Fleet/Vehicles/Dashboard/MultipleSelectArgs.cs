/*
 * Event data that carries a list of integers for a multi-row selection; the list reference is
 * stored, not copied.
 */
using System;
using System.Collections.Generic;

namespace telbeZo.Models.Fleet.Vehicles.Dashboard {
	class MultipleSelectArgs : EventArgs {
		public List<int> Lines;

		public MultipleSelectArgs(List<int> Lines) {
			this.Lines = Lines;
		}
	}
}
