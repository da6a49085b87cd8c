/*
 * Carries a report's search selection as settable properties with no logic of its own: data
 * source, report and start dates, customer, location and department identifiers and names, a bool
 * flag and a language descriptor.
 */
using telbeZo.Common.Language;
using telbeZo.Models.Reports.Base;
using System;

namespace telbeZo.Modules.Reports.Base
{
    internal class SearchResult
    {
        public LoadDataType ReportSource { get; set; }
        public DateTime ReportDate { get; set; }
        public DateTime ReportStartDate { get; set; }

        public string CustomerUid { get; set; }
        public string LocationUid { get; set; }
        public string DepartmentUid { get; set; }

        public string CustomerName { get; set; }
        public string LocationName { get; set; }
        public string DepartmentName { get; set; }

        public bool showOnlyReviewedEventsInEventsReport { get; set; }
        public LanguageDescriptor LanguageDescriptor { get; set; }
    }

}
