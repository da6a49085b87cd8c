namespace telbeZo.Models.Reports.Base
{
    /// <summary>
    /// Events is zero and is the default.
    /// </summary>
    enum ReportTypeEntity
    {
        Events = 0,
        Incidents,
        Gps,
        All,
        General
    }
}
