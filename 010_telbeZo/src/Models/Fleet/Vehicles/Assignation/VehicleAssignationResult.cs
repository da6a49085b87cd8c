/*
 * Event data for an assignation. For each device kind it records whether a row was checked, the
 * new and previous ids and the previous status, plus the X1 type. Every field starts at zero or
 * false, which is what listeners get when nothing was checked.
 */
using System;

namespace telbeZo.Models.Fleet.Vehicles.Assignation {
	class VehicleAssignationResult : EventArgs {
		public int X1_ID { get; set; }
		public int X1_ID_Previous { get; set; }
		public int X1_Previous_Status { get; set; }
		public bool X1_Changed { get; set; }
		public int X1_Type { get; set; }

		public int D4_ID { get; set; }
		public int D4_ID_Previous { get; set; }
		public int D4_Previous_Status { get; set; }
		public bool D4_Changed { get; set; }

		public VehicleAssignationResult() : base() {
			X1_Changed = false;
			X1_ID = 0;
			X1_Type = 0;
			X1_ID_Previous = 0;
			X1_Previous_Status = 0;

			D4_Changed = false;
			D4_ID = 0;
			D4_ID_Previous = 0;
			D4_Previous_Status = 0;
		}
	}
}
