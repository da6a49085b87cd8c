namespace telbeZo.Models.Reports.Base
{
    /// <summary>
    /// Centralized is zero and is the default.
    /// </summary>
    enum ReportTypeScores
    {
        Centralized = 0,
        All,
    }
}
