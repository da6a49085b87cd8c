namespace telbeZo.Models.Terminal.BaseStation
{
    /// <summary>
    /// Event is zero, and the members count up in order to TerminalInstallMsi at 9.
    /// </summary>
    enum FileTransferType
    {
        None = -1,
        Event = 0,
        EventImage,
        DvrEvent,
        OtherEvent,
        Document,
        Gps,
        FaceThumbnail,
        FaceTemplate,
        TerminalInstallSetup,
        TerminalInstallMsi
    }
}
