using System.Collections.Generic;

namespace telbeZo.Models.Reports.Overview
{
	/// <summary>
	/// Page settings and event types of an overview report (the loader's extraData).
	/// </summary>
	class ReportOverviewData
	{
		public enum PaperKind { A3, A4, Legal, Letter }

		public bool landscape { get; set; }
		public PaperKind paperKind { get; set; }

		/// <summary>
		/// The event types that get a column, in order; empty takes every type found.
		/// </summary>
		public List<int> eventTypes { get; set; }

		public ReportOverviewData()
		{
			paperKind = PaperKind.A4;
			eventTypes = new List<int>();
		}
	}
}
