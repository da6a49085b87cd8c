using System;
using System.IO;

namespace quaviVia.Win32
{
    [Flags]
    public enum CopyFileOptions
    {
        None = 0,
        /// <summary>
        /// The copy fails when the destination exists.
        /// </summary>
        FailIfDestinationExists = 1,
        /// <summary>
        /// A shorter destination left by an interrupted copy is continued from where it stopped.
        /// </summary>
        Restartable = 2,
        /// <summary>
        /// The copy starts over, replacing the destination.
        /// </summary>
        RestartIfModified = 4
    }

    /// <summary>
    /// File copy with progress.
    /// </summary>
    public class FileUtilities
    {
        public delegate void ReturnCallbackAction(long totalFileSize, long totalBytesTransferred);
        public delegate void CopyFileCallback(long totalFileSize, long totalBytesTransferred);

        private const int BufferSize = 1024 * 1024;

        private ReturnCallbackAction callbackAction;

        public FileUtilities(ReturnCallbackAction callbackAction)
        {
            this.callbackAction = callbackAction;
        }

        /// <summary>
        /// Progress of a copy, handed on to the caller's action.
        /// </summary>
        public void progress(long totalFileSize, long totalBytesTransferred)
        {
            if (callbackAction != null)
                callbackAction(totalFileSize, totalBytesTransferred);
        }

        public static void CopyFile(FileInfo source, FileInfo destination, CopyFileOptions options, CopyFileCallback callback)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (destination == null) throw new ArgumentNullException("destination");

            destination.Refresh();
            if ((options & CopyFileOptions.FailIfDestinationExists) != 0 && destination.Exists)
                throw new IOException("The file " + destination.FullName + " already exists.");

            long totalSize = source.Length;
            long start = 0;
            if ((options & CopyFileOptions.Restartable) != 0 && destination.Exists && destination.Length <= totalSize)
                start = destination.Length;

            using (FileStream input = new FileStream(source.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (FileStream output = new FileStream(destination.FullName, start > 0 ? FileMode.Open : FileMode.Create, FileAccess.Write))
            {
                input.Seek(start, SeekOrigin.Begin);
                output.Seek(start, SeekOrigin.Begin);
                output.SetLength(start);

                byte[] buffer = new byte[BufferSize];
                long transferred = start;
                int read;
                if (callback != null)
                    callback(totalSize, transferred);
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    output.Write(buffer, 0, read);
                    transferred += read;
                    if (callback != null)
                        callback(totalSize, transferred);
                }
            }

            destination.Refresh();
            File.SetLastWriteTimeUtc(destination.FullName, source.LastWriteTimeUtc);
        }
    }
}
