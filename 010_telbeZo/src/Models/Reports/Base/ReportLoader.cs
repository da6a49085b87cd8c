/*
 * A value type bundling one report request: report type, data source, date selection, computed
 * range, customer, location and department ids and names, an events-report flag and extra data.
 * Because it is a struct, each assignment copies it, so changes made to a copy never reach the
 * original.
 */
using System;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Common.Language;
using telbeZo.Models.Reports.Base;

namespace telbeZo.Models.Reports.Base
{
    struct ReportLoader
    {
        public ReportType reportType { get; set; }
        public LoadDataType loadDataType { get; set; }

        public DateTime selectedDate { get; set; }
        public DateTime? startDate { get; set; }
        public int? months { get; set; }

        public DateTime reportStartDate { get; set; }
        public DateTime reportEndDate { get; set; }


        public string customerUid { get; set; }
        public string locationUid { get; set; }
        public string departmentUid { get; set; }

        public string customerName { get; set; }
        public string locationName { get; set; }
        public string departmentName { get; set; }

        public bool showOnlyReviewedEventsInEventsReport { get; set; }

        public object extraData { get; set; }
    }
}
