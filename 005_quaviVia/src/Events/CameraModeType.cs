namespace quaviVia.Events
{
    /// <summary>
    /// Cameras an event was recorded with; the value is stored as the event's camera mode.
    /// </summary>
    public enum CameraModeType
    {
        Unknown = 0,
        RoadOnly = 1,
        RoadAndInside = 2
    }
}
