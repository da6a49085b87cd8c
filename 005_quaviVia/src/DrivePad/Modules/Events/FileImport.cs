namespace quaviVia.DrivePad.Modules.Events
{
    /// <summary>
    /// A file downloaded from the camera to be imported: where it is now and where it was.
    /// </summary>
    public class FileImport
    {
        public string localPath;
        public string remotePath;

        public FileImport(string localPath, string remotePath)
        {
            this.localPath = localPath;
            this.remotePath = remotePath;
        }
    }
}
