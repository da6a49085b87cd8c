namespace telbeZo.Models.Reports.Base
{
    /// <summary>
    /// Week is zero and is the default.
    /// </summary>
    enum ReportDateTimeMeasure
    {
        Week = 0,
        Day
    }
}
