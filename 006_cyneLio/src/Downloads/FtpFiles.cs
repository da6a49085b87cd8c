namespace cyneLio.Downloads
{
    /// <summary>
    /// One file to download: its name on the server and where it goes locally.
    /// </summary>
    internal class FtpFiles
    {
        public string localPath;
        public string serverFile;
    }
}
