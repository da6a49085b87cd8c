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
        // set by the software when it starts (GPS create-event list shows it as viewed); no other status uses 6
        SoftwareStart = 6,
    }
}
