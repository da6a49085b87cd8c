namespace telbeZo.Models.Reports.Base
{
    /// <summary>
    /// Scores is zero; the members count up in order to Raw_Data.
    /// </summary>
    enum ReportType
    {
        Scores = 0,
        Reviews,
        Reviews_Events_Detailed, 
        Incidents,
        Coach,
        Gps_Idle_Time,
        Overview,
        Entities,
        All,
        Managed_Service,
        Raw_Data,
        Events_Summary
    }
}
