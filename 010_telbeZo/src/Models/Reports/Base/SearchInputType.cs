namespace telbeZo.Models.Reports.Base
{
    /// <summary>
    /// Entities is zero and is the default.
    /// </summary>
    enum SearchInputType
    {
        Entities = 0,
        Client_Report, 
        Managed_Service,
        Raw_Data
    }
}
