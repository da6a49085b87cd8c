namespace telbeZo.Models.WifiRequests
{
    /// <summary>
    /// Finalized is zero and is the default.
    /// </summary>
    enum SearchRequestType
    {
        Finalized = 0,
        Pending,
        All
    }
}
