namespace quaviVia.Wifi
{
    /// <summary>
    /// One file of a device listing: its name and length in bytes.
    /// </summary>
    public class WlanFileDef
    {
        public string name;
        public long len;

        public WlanFileDef(string name, long len)
        {
            this.name = name;
            this.len = len;
        }
    }

    /// <summary>
    /// Why the last device call failed. Socket and connection errors mean the link is gone.
    /// </summary>
    public enum WlanErrors
    {
        WlanNoError,
        WlanSocketError,
        WlanConnectionError,
        WlanDeviceError,
        WlanFileError
    }

    public delegate void ProgressIndicator(long totalBytesTransferred, long totalFileSize);

    public delegate void RateIndicator(float kbRate);
}
