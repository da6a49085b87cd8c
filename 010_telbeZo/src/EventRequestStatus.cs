namespace telbeZo
{
    /// <summary>
    /// None is zero, so the default value means no event state.
    /// </summary>
    enum EventRequestStatus
    {
        None = 0,
        HasEvents,
        PendingRequest,
        EventsAvailable
    }
}
