namespace cyneLio.Downloads
{
    /// <summary>
    /// What the software update downloads: the station and terminal setups, the login images and
    /// the device firmware, kernel and AOSP images.
    /// </summary>
    internal enum DownloadType
    {
        Software,
        SoftwareT,
        ImageLoginCC,
        ImageLoginT,
        Firmware,
        FirmwareX2,
        KernelX2,
        FirmwareX3,
        AospX3
    }
}
