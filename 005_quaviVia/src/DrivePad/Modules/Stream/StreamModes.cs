namespace quaviVia.DrivePad.Modules.Stream
{
    /// <summary>
    /// What a stream is for: Entrance watches the driver getting in (face recognition).
    /// </summary>
    public enum StreamModes
    {
        Entrance
    }
}
