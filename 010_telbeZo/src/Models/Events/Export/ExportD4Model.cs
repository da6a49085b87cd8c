/*
 * Copies one event file into a chosen folder on a background task, reporting progress as a
 * percentage and the outcome as an error string that is empty on success. Set eventPath and
 * eventName before calling DoExport. DoExport makes sure the folder ends with a backslash. The
 * task then clears allowClosing, runs CopyFile, raises OnExportFinished and sets allowClosing back
 * to true. CopyFile hands CopyProgress to FileUtilities as the copy callback, and CopyProgress
 * turns byte counts into a percentage capped at 100.
 */
using System;
using System.IO;
using Microsoft.Win32;
using quaviVia.Win32;
using System.Threading.Tasks;

namespace telbeZo.Models.Events.Export
{
	public class ExportD4Model : BaseModel
	{
        internal delegate void OnWriteProgressHandler(int percent);
		internal event OnWriteProgressHandler OnWriteProgress;

        internal delegate void OnExportFinishedHandler(string error);
		internal event OnExportFinishedHandler OnExportFinished;

		internal string eventPath { private get; set; }
		internal string eventName { private get; set; }
        internal bool allowClosing { get; private set; }

		public ExportD4Model()
		{
			eventPath = string.Empty;
			eventName = string.Empty;
            allowClosing = true;
		}

        internal void DoExport(string _outputFolder)
		{
			// If either property is left empty the call does nothing: no task starts and
			// OnExportFinished is never raised.
			if (eventPath == string.Empty || eventName == string.Empty)
				return;

			string outputFolder = _outputFolder;
			// For example "D:\out" becomes "D:\out\", so the destination is "D:\out\" plus
			// eventName. An empty folder stays empty, which leaves a bare file name.
			if (outputFolder.Length > 0 && outputFolder[outputFolder.Length - 1] != '\\')
				outputFolder = outputFolder + "\\";

            string error = string.Empty;

            Task.Factory.StartNew(() =>
                {
                    // allowClosing is false only while the task runs; it is set back after
                    // OnExportFinished returns.
                    allowClosing = false;

                    try
                    {
                        string _error;
                        // A failed copy is rethrown so that copy errors and any other exception
                        // end in the same catch and become the message passed on.
                        if (!CopyFile(new FileInfo(eventPath), new FileInfo(outputFolder + eventName), out _error))
                            throw new Exception(_error);
                    }
                    catch (Exception ex)
                    {
                        error = ex.Message;
                    }

                    // Raised from the background task with an empty string on success, so handlers
                    // must test for emptiness and not for null.
                    if (OnExportFinished != null)
                        OnExportFinished(error);

                    allowClosing = true;
                });
		}

		private bool CopyFile(FileInfo source, FileInfo destination, out string error)
		{
            error = string.Empty;

			try
			{
				FileUtilities.ReturnCallbackAction rca = CopyProgress;
				FileUtilities fUt = new FileUtilities(rca);
                
				FileUtilities.CopyFileCallback cfcb = new FileUtilities.CopyFileCallback(fUt.progress);

                // FailIfDestinationExists makes the copy fail when the target name is already
                // present; that failure reaches the caller through error.
                FileUtilities.CopyFile(source, destination, CopyFileOptions.FailIfDestinationExists, new FileUtilities.CopyFileCallback(fUt.progress));
			}
			catch (Exception ex)
			{
                error = ex.Message;
				return false;
			}

			return true;
		}

		private void CopyProgress(long totalFileSize, long totalBytesTransferred)
		{
			// Example: 250 of 1000 bytes transferred gives 250 / 1000 * 100 = 25.
			int percent = Math.Min(Convert.ToInt32((double)totalBytesTransferred / (double)totalFileSize * 100), 100);
			if (OnWriteProgress != null)
				OnWriteProgress(percent);
		}
	}
}
