/*
 * Holds the fleet type and input kind for a report load, plus an optional fleet id and name.
 */
using System;

namespace telbeZo.Models.Reports.Base
{
	class LoadParams
	{
		public enum InputType { Regular_Report, Managed_Service, Raw_Data }
		public FleetType fleetType { get; private set; }
		public InputType inputType { get; private set; }

		public int? fleetID { get; private set; }
		public string fleetName { get; private set; }

		public LoadParams(FleetType fleetType, InputType inputType)
		{
			this.fleetType = fleetType;
			this.inputType = inputType;

			fleetID = null;
			fleetName = String.Empty;
		}

		/// <summary>
		/// Selects one fleet by id and name, always as a regular report.
		/// </summary>
		public LoadParams(int fleetID, string fleetName, FleetType fleetType)
		{
			this.fleetType = fleetType;
			this.inputType = InputType.Regular_Report;

			this.fleetID = fleetID;
			this.fleetName = fleetName;
		}
	}
}
