namespace telbeZo.Models.ImportViewer
{
    /// <summary>
    /// Event is zero, so an unset value is Event.
    /// </summary>
    enum ItemType
    {
        Event = 0,
        Gps,
        CustomFile,
        DeviceLog
    }
}
