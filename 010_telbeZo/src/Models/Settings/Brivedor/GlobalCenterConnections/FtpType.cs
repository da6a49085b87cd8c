namespace telbeZo.Models.Settings.Brivedor.GlobalCenterConnections
{
    /// <summary>
    /// Events is zero and is the default.
    /// </summary>
    enum FtpType
    {
        Events = 0,
        Download,
        UploadDatabase,
        Attachments
    }
}
