namespace telbeZo.Models.Reports.Base
{
    /// <summary>
    /// Interval is zero and is the default.
    /// </summary>
    enum ReportTitleFormat
    {
        Interval = 0,
        Last,
        Ago,
    }
}
