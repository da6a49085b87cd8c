namespace cyteTec.WiFi
{
    /// <summary>
    /// A file of the SD card that failed in earlier transfers; NeedToDelete once its retries are
    /// used up.
    /// </summary>
    internal class BadFiles
    {
        public string FileName { get; private set; }
        public bool NeedToDelete { get; private set; }

        public BadFiles(string fileName, bool needToDelete)
        {
            FileName = fileName;
            NeedToDelete = needToDelete;
        }
    }
}
