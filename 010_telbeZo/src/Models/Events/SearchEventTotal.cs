namespace telbeZo.Models.Events
{
    /// <summary>
    /// All is zero, so an unset value counts all events.
    /// </summary>
    enum SearchEventTotal
    {
        All = 0,
        New,
        Incidents,
        HighScores,
        Reviewed,
    }
}
