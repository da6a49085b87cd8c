namespace telbeZo.Models.WifiRequests
{
    /// <summary>
    /// Event is zero and is the default.
    /// </summary>
    enum VideoType
    {
        Event = 0,
        VideoBeforeEvent,
        VideoCurrentEvent,
        VideoAfterEvent
    }
}
