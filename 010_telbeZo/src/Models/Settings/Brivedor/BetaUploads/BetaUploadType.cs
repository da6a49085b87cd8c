namespace telbeZo.Models.Settings.Brivedor.BetaUploads
{
    /// <summary>
    /// FirmwareX2 is zero and is the default.
    /// </summary>
    enum BetaUploadType
    {
        FirmwareX2 = 0,        
        KernelX2,
        FirmwareX3,
        AospX3
    }
}
