namespace quaviVia.ExternalComponents
{
    /// <summary>
    /// One file of a remote folder listing: its name and its full path on the storage.
    /// </summary>
    public class RemoteFileInfo
    {
        public string FileName { get; set; }
        public string FullPath { get; set; }
    }
}
