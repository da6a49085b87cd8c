namespace telbeZo
{
    /// <summary>
    /// Values are explicit from 1 to 5, so zero matches no status.
    /// </summary>
    enum EventStatus
    {
        NotViewed = 1,
        Viewed = 2,
        NothingImportant = 3,
        Reviewed = 4,
        Incident = 5,
    }
}
