/*
 * Copies or deletes the video files of a set of rows on a background task, reporting each file's
 * result through log events and copy progress through a percentage event. The caller sets
 * SelectedVideos, subscribes to the events, then calls DoBackup or DoDelete; each row's file path
 * is read from its event_path column. allowClosing is cleared when a task starts and set again
 * after its finish event, and all events are raised on the worker thread, not the caller's.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using quaviVia.Settings;
using quaviVia.Win32;

namespace telbeZo.Models.VideosD4.Backup
{

	public class BackupModel : BaseModel
	{
		internal delegate void OnWriteProgressHandler(int percent);
		internal event OnWriteProgressHandler OnWriteProgress;

		internal delegate void OnWriteLogHandler(string log);
		internal event OnWriteLogHandler OnWriteLog;

		internal delegate void OnFinishBackupHandler();
		internal event OnFinishBackupHandler OnFinishBackup;

		internal delegate void OnFinishDeleteHandler(List<DataRow> DeletedVideos);
		internal event OnFinishDeleteHandler OnFinishDelete;


		#region Variables

		private List<DataRow> selectedVideos;

		#endregion


		#region Getters and Setters

		/// <summary>
		/// Write-only; the background loops read the field when they start iterating.
		/// </summary>
		internal List<DataRow> SelectedVideos { set { selectedVideos = value; } }
		/// <summary>
		/// Starts true and is false while a backup or delete task is running, so a caller can
		/// refuse to close until the work ends.
		/// </summary>
		internal bool allowClosing { get; private set; }

		#endregion


		public BackupModel()
		{
			selectedVideos = new List<DataRow>();

			allowClosing = true;
		}


		#region Creating backup

		internal void DoBackup(string _outputFolder)
		{
			string outputFolder = _outputFolder;
			// Appends a backslash so a file name can be concatenated, e.g. "D:\out" becomes
			// "D:\out\". An empty folder stays empty, so the target becomes a bare file name
			// relative to the current directory.
			if (outputFolder.Length > 0 && outputFolder[outputFolder.Length - 1] != '\\')
				outputFolder += "\\";

			Task.Factory.StartNew(() =>
			{
				allowClosing = false;

				int cnt = 1;
				foreach (DataRow row in selectedVideos)
				{
					FileInfo fileI;
					FileInfo fileO;

					try
					{
						string videoPath = row.GetText("event_path");
						fileI = new FileInfo(videoPath);

						// The counter advances once per logged row, so numbering starts at 1 and
						// counts failed rows too.
						WriteLog((cnt++).ToString() + ". Copying " + fileI.FullName + "..............");

						fileO = new FileInfo(outputFolder + fileI.Name);
						// Full paths are compared case-insensitively, as Windows file names are,
						// so backing up into the folder the video already lives in is reported as
						// an error instead of copying onto itself.
						if (fileI.FullName.ToUpper() == fileO.FullName.ToUpper())
							throw new System.Exception("Unable to copy a file to itself !");

						string error;
						if (!CopyFile(fileI, fileO, out error))
							throw new System.Exception(error);
					}
					catch (System.Exception e)
					{
						// Any failure for one row is logged and the loop continues, so one bad
						// file doesn't stop the rest.
						WriteLog("NOT OK" + System.Environment.NewLine);
						WriteLog("Error: " + e.Message + System.Environment.NewLine);
						continue;
					}

					WriteLog("OK" + System.Environment.NewLine);
				}

				// Raised once every row has been tried, whatever their results.
				BackupFinished();
				allowClosing = true;
			});
		}

		#endregion


		#region Deleting videos

		/// <summary>
		/// Deletes each selected row's file on a background task and passes only the rows whose
		/// deletion didn't throw to OnFinishDelete, so the caller can remove exactly those.
		/// FileInfo.Delete doesn't throw for a missing file, so such rows count as deleted.
		/// </summary>
		internal void DoDelete()
		{
			Task.Factory.StartNew(() =>
				{
					allowClosing = false;
					
					int cnt = 1;
					List<DataRow> DeletedVideos = new List<DataRow>();

					foreach (DataRow row in selectedVideos)
					{
						FileInfo fileO;

						try
						{
							string videoPath = row.GetText("event_path");
							fileO = new FileInfo(videoPath);

							WriteLog((cnt++).ToString() + ". Deleting " + fileO.FullName + "..............");

							//Delete file
							fileO.Delete();
						}
						catch (System.Exception e)
						{
							WriteLog("NOT OK" + System.Environment.NewLine);
							WriteLog("Error: " + e.Message + System.Environment.NewLine);

							continue;
						}

						WriteLog("OK" + System.Environment.NewLine);
						DeletedVideos.Add(row);
					}

					// Deleting reports no per-file progress, so progress jumps to 100 once the
					// loop ends.
					WriteProgress(100);
					DeleteFinished(DeletedVideos);
					allowClosing = true;
				});
		}

		#endregion


		#region Common Methods

		/// <summary>
		/// Turns any exception from FileUtilities.CopyFile into a false result plus its message;
		/// progress comes back through CopyProgress.
		/// </summary>
		private bool CopyFile(FileInfo source, FileInfo destination, out string error)
		{
			//Aggregates a CopyProgress event from the file utility class back to the form
			error = string.Empty;
			try
			{
				FileUtilities.ReturnCallbackAction retCallbackAction = new FileUtilities.ReturnCallbackAction(CopyProgress);
				FileUtilities fileUtil = new FileUtilities(retCallbackAction);
				FileUtilities.CopyFileCallback callback = new FileUtilities.CopyFileCallback(fileUtil.progress);
				FileUtilities.CopyFile(source, destination, CopyFileOptions.RestartIfModified, new FileUtilities.CopyFileCallback(fileUtil.progress));

				return true;
			}
			catch (System.Exception e)
			{
				error = e.Message;
				return false;
			}
		}

		private void CopyProgress(long totalFileSize, long totalBytesTransferred)
		{
			// Percentage of bytes copied, capped at 100: 50 of 200 bytes gives 25.
			int progress = System.Math.Min(System.Convert.ToInt32((double)totalBytesTransferred / (double)totalFileSize * 100), 100);
			WriteProgress(progress);
		}

		private void WriteProgress(int percent)
		{
			// Raising is skipped when nothing has subscribed.
			if (OnWriteProgress != null)
				OnWriteProgress(percent);
		}

		private void WriteLog(string log)
		{
			if (OnWriteLog != null)
				OnWriteLog(log);
		}

		private void BackupFinished()
		{
			if (OnFinishBackup != null)
				OnFinishBackup();
		}

		private void DeleteFinished(List<DataRow> DeletedVideos)
		{
			if (OnFinishDelete != null)
				OnFinishDelete(DeletedVideos);
		}

		#endregion
	}
}
