namespace telbeZo.Models.DrivePad.Dashboard
{
    /// <summary>
    /// The states are in connection order, starting at SelectDevice as zero.
    /// </summary>
    enum ConnectionState
    {
        SelectDevice = 0,
        CreatingConnection,
        CreateConnectionFailed,
        WaitCamera,
        CameraConnected
    }
}
