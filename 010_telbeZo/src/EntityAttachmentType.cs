namespace telbeZo
{
    /// <summary>
    /// Starts at 1, so a default zero matches no attachment owner.
    /// </summary>
    enum EntityAttachmentType
    {
        Vehicles = 1,
        Users,
        Devices,
        Events
    }
}
