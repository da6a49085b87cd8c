/*
 * Trims local cache folders in the background so that each stays under its share of a configured
 * size in megabytes. Each folder is scanned recursively into a list, and when its total reaches
 * its byte limit, its oldest files by creation time are selected until the total drops below that
 * limit. The selected files from every folder are then deleted along with any .jpg that shares
 * their base name. All file-system errors are ignored, so files that cannot be read or deleted are
 * skipped.
 */
namespace telbeZo.Models.Terminal.Events
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using quaviVia.Settings;

    class CacheFiles
    {
        /// <summary>
        /// Total cache budget in megabytes, which CheckAndDelete splits between the folders.
        /// </summary>
        private int cacheSizeMB;

        public CacheFiles(int cacheSizeMB)
        {
            this.cacheSizeMB = cacheSizeMB;
        }

        /// <summary>
        /// Fire-and-forget: no task is returned, so callers cannot wait for completion or see
        /// errors.
        /// </summary>
        public void DoJob()
        {
            Task.Factory.StartNew(() => { CheckAndDelete(); }, TaskCreationOptions.LongRunning);
        }

        private void CheckAndDelete()
        {
            List<FileInfo> selectedFileInfoList = new List<FileInfo>();

            #region Preparation


            // Preparation
            string eventsPath = PathSettings.EventsFolder.GetSettings();
            // The shares are 80, 5, 5, 5 and 5 percent, adding up to the full budget.
            long eventsCacheSize = GetSize(this.cacheSizeMB, 80);

            string dvrPath = PathSettings.EventsDvrFolder.GetSettings();
            long dvrCacheSize = GetSize(this.cacheSizeMB, 5);

            string otherPath = PathSettings.EventsOtherFolder.GetSettings();
            long otherCacheSize = GetSize(this.cacheSizeMB, 5);

            string infobuzzPath = PathSettings.Infobuzz.GetSettings();
            long othercomCacheSize = GetSize(this.cacheSizeMB, 5);

            string documentsPath = PathSettings.DocumentsFolder.GetSettings();
            // Only the events folder is scanned with skipImages, so its .jpg files do not count
            // toward its limit; they are removed together with their main file below.
            long documentsCacheSize = GetSize(this.cacheSizeMB, 5);

            // Events
            GetFiles(selectedFileInfoList, eventsPath, eventsCacheSize, true);

            // Dvr
            GetFiles(selectedFileInfoList, dvrPath, dvrCacheSize, false);

            // Other
            GetFiles(selectedFileInfoList, otherPath, otherCacheSize, false);

            // Othercom
            GetFiles(selectedFileInfoList, infobuzzPath, othercomCacheSize, false);

            // Documents
            GetFiles(selectedFileInfoList, documentsPath, documentsCacheSize, false);


            #endregion

            #region Delete selected files

            // Delete selected files
            foreach (var fileInfo in selectedFileInfoList)
            {
                // Removes the .jpg that shares the selected file's base name.
                string extraName = Path.ChangeExtension(fileInfo.FullName, ".jpg");
                if (File.Exists(extraName))
                {
                    try
                    {
                        File.Delete(extraName);
                    }
                    catch
                    {

                    }
                }

                // Failures are swallowed, so a locked file simply stays until the next run.
                try
                {
                    fileInfo.Delete();
                }
                catch
                {

                }
            }


            #endregion
        }
        /// <summary>
        /// Collects one folder tree, then adds that tree's oldest files to the shared selection
        /// until the tree fits its limit.
        /// </summary>
        private static void GetFiles(List<FileInfo> SelectedFileList, string path, long cacheSize, bool skipImages)
        {
            List<FileInfo> DirectoryFiles = new List<FileInfo>();

            GetFiles(DirectoryFiles, path, skipImages);
            GetFiles(DirectoryFiles, SelectedFileList, cacheSize);
        }
        /// <summary>
        /// Recursive walk. An exception stops the scan of the current folder but keeps the files
        /// already added, and an unreadable root adds nothing.
        /// </summary>
        private static void GetFiles(List<FileInfo> FileList, string path, bool skipImages)
        {
            try
            {
                foreach (string fileName in Directory.GetFiles(path))
                {
                    if (skipImages)
                    {
                        if (!fileName.ToLower().EndsWith(".jpg"))
                        {
                            FileList.Add(new FileInfo(fileName));
                        }
                    }
                    else
                    {
                        FileList.Add(new FileInfo(fileName));
                    }
                }
                foreach (string folder in Directory.GetDirectories(path))
                {
                    GetFiles(FileList, folder, skipImages);
                }
            }
            catch
            {
            }
        }
        private static void GetFiles(List<FileInfo> DirectoryFiles, List<FileInfo> FileList, long cacheSize)
        {
            try
            {
                long totalSize = DirectoryFiles.Sum(fileInfo => fileInfo.Length);
                // Example with a limit of 100 and oldest-first sizes 60, 50 and 40: the total of
                // 150 reaches the limit, 60 is selected, and the loop stops at 90.
                if (totalSize >= cacheSize)
                {
                    List<FileInfo> sortedFileInfoList = DirectoryFiles.OrderBy(fileInfo => fileInfo.CreationTime).ToList();
                    foreach (var fileInfo in sortedFileInfoList)
                    {
                        if (totalSize < cacheSize)
                        {
                            break;
                        }

                        FileList.Add(fileInfo);
                        totalSize -= fileInfo.Length;
                    }
                }
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Converts a percentage of megabytes into bytes: 1000 MB at 80 percent gives 800 MB, which
        /// is 838,860,800 bytes.
        /// </summary>
        private static long GetSize(int sizeMB, int percent)
        {
            double size = ((double)sizeMB * percent) / 100;
            return (long)(size * 1024 * 1024);
        }
    }
}
