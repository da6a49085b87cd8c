using System;

namespace quaviVia.ExternalComponents
{
    /// <summary>
    /// Progress of an upload: bytes sent so far out of the file's size.
    /// </summary>
    public class TransferProgressArgs : EventArgs
    {
        public long transferredBytes;
        public long totalBytes;

        public TransferProgressArgs(long transferredBytes, long totalBytes)
        {
            this.transferredBytes = transferredBytes;
            this.totalBytes = totalBytes;
        }
    }
}
