namespace telbeZo.Models.Reports.Base
{
    /// <summary>
    /// Centralized is zero and is the default.
    /// </summary>
    enum ReportTypeReviews
    {
        Centralized = 0,
        All,
    }
}
