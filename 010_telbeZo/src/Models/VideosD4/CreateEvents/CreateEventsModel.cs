/*
 * Cuts a clip out of a loaded DVR video, stores it in a per-device events folder, registers it in
 * the database and lists it in the EventsDvr table. The model needs a LoadParams as Parameter and
 * a player before loading; LoadingData fills the events table and opens the video. CreateEvent
 * validates synchronously, returning early with an error message, then runs split, copy and insert
 * on a long-running task whose continuation removes the temporary split file, adds the row and
 * raises OnCreateEventFinished. PlayEvent and DeleteEvent act on existing rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using telbeZo.DataSets;
using quaviVia.Extract;
using telbeZo.Models.Events;
using quaviVia.PlayerDvr;
using quaviVia.Settings;
using quaviVia.Win32;


namespace telbeZo.Models.VideosD4.CreateEvents
{
	public class CreateEventsModel : BaseModel
	{
		internal delegate void OnCreateEventFinishedHandler(bool eventCreated);
		internal event OnCreateEventFinishedHandler OnCreateEventFinished;
		/// <summary>
		/// Uses the splitter's own delegate, so the event is passed straight into SplitAviFile and
		/// also reused for copy progress.
		/// </summary>
		internal event ExtractAvi.OnSplitAviFileHandler OnWriteProgress;

		internal delegate void OnWriteLogHandler(string log);
		internal event OnWriteLogHandler OnWriteLog;


		#region Variables

		PlayerDvrControl player;

		#endregion


		#region Getters and Setters

		/// <summary>
		/// Throws unless Parameter holds a LoadParams, so every member using it requires the model
		/// to have been opened with one.
		/// </summary>
		private LoadParams loadParams { get { LoadParams param = Parameter as LoadParams; if (param == null) throw new Exception("Invalid input params"); return param; } }
		internal DataTable EventsSource { get { return DataSource.Tables["EventsDvr"]; } }
		internal bool ExistsEvents { get { return EventsSource.Select().Count() == 0 ? false : true; } }
		internal PlayerDvrControl Player { set { player = value; } }
		/// <summary>
		/// Maximum event length in seconds, read from settings on every access.
		/// </summary>
		internal int maxDurationSettings { get { return MainSettings.DvrEventMaxDuration; } }

		/// <summary>
		/// True while the background creation task runs; every exit path of that task, and the
		/// continuation on a fault, sets it back to false.
		/// </summary>
		internal bool creatingEvent { get; private set; }
		#endregion


		public CreateEventsModel()
		{
			DataSource = new ImportDvr();

			creatingEvent = false;
		}

		#region Loading Data

		/// <summary>
		/// Loads the device's events between the video's start and end, then opens the video;
		/// Player must be assigned first or the player access fails.
		/// </summary>
		protected override bool LoadingData(object param = null)
		{
			//Load events
			List<object> DbList = new List<object>();
			DbList.Add(loadParams.deviceID);
			DbList.Add(loadParams.startDate);
			DbList.Add(loadParams.endDate);

			DbCreateEvents.LoadDvrEvents(EventsSource, DbList);


			//Load video
			player.eventDate = loadParams.startDate;
			player.LoadEvent(loadParams.videoPath);

			return true;
		}

		#endregion


		#region Create Event

		internal void CreateEvent(bool fromCurrentPoint, out string error)
		{
			DateTime startDateEvent;
			error = string.Empty;

			#region Verifying if the current point can be taken as start date for the event

			// MinValue is treated as no video loaded, so there is no position to start from.
			if (player.currentTime == DateTime.MinValue)
			{
				error = "The video is not loaded in player !";
				return;
			}

			if (fromCurrentPoint)
			{
				startDateEvent = player.currentTime;
			}
			else
			{
				//not allowed to create an event from the current point in avi
				//so it will be set half of the maximum duration before the current position
				int timeToSubtract = (-1 * maxDurationSettings / 2);
				// With a 60 second maximum, a position 100 s into the video gives a start 70 s in;
				// at 20 s in the start would fall before the video, so it is clamped to the video
				// start. Integer division means a 61 second maximum also subtracts 30.
				startDateEvent = player.currentTime.AddSeconds(timeToSubtract);
				if (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Second, loadParams.startDate, startDateEvent) < 0)
					startDateEvent = loadParams.startDate;
			}

			Int64 secondsToEnd = UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Second, startDateEvent, loadParams.endDate);
			// Zero or fewer seconds left means the start lies at or after the video end.
			if (secondsToEnd <= 0)
			{
				error = "You cannot create an event from the end of the movie !";
				return;
			}

			#endregion

			// The event lasts the maximum unless less remains, e.g. 40 s left with a 60 s maximum
			// gives 40. startSecond and endSecond are offsets into the source file for the
			// splitter.
			int durationEvent = System.Math.Min((int)secondsToEnd, maxDurationSettings);
			int startSecond = (int)UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Second, loadParams.startDate, startDateEvent);
			int endSecond = startSecond + durationEvent;
			// Pattern: year, two-digit month and day, "-", two-digit hour, minute and second, "-",
			// duration in seconds, "_", serial number, ".avi". The same name serves as the
			// temporary file, the final file and the database name.
			string eventName = 
				startDateEvent.Year.ToString() +
				((startDateEvent.Month >= 10) ? startDateEvent.Month.ToString() : "0" + startDateEvent.Month.ToString()) +
				((startDateEvent.Day >= 10) ? startDateEvent.Day.ToString() : "0" + startDateEvent.Day.ToString()) + "-" +
				((startDateEvent.Hour >= 10) ? startDateEvent.Hour.ToString() : "0" + startDateEvent.Hour.ToString()) +
				((startDateEvent.Minute >= 10) ? startDateEvent.Minute.ToString() : "0" + startDateEvent.Minute.ToString()) +
				((startDateEvent.Second >= 10) ? startDateEvent.Second.ToString() : "0" + startDateEvent.Second.ToString()) + "-" +
				durationEvent.ToString() + "_" +
				loadParams.serialNumber + ".avi";

			// Set by the insert inside the task and read in the continuation, which only runs
			// after the task ends, so it holds the new ID whenever eventCreated is true.
			int eventID = 0;

			//verify other events where specification equals
			if(EventsSource.Select().Count(dataRow => dataRow.GetValue<DateTime>("start_date").Value == startDateEvent && dataRow.GetValue<int>("duration").Value == durationEvent) != 0)
			{
				// Exact duplicates by start time and duration are rejected, checked only against
				// rows in the local events table.
				error = "You have another event with the same time and duration !";
				return;
			}

			// LongRunning asks for a dedicated thread since splitting and copying can take long.
			// Each failing stage logs, clears creatingEvent and returns false rather than
			// throwing.
			Task<bool> Creating = Task.Factory.StartNew(() =>
				{
					creatingEvent = true;
					WriteProgress(0);

					#region Extracting the file
					WriteLog("Split video file....................");

					//Verifying the extraction process
					if (!ExtractAvi.SplitAviFile(
						PathSettings.FFMpegPath.GetSettings(),
						loadParams.videoPath,
						PathSettings.TempDvrSplitFolder.GetSettings(),
						eventName,
						startSecond, endSecond,
						OnWriteProgress))
					{
						WriteLog("NOT OK" + System.Environment.NewLine);
						creatingEvent = false;
						return false;
					}
					
					WriteLog("OK" + System.Environment.NewLine);
					#endregion

					#region Copy event into "Events" folder
					// Progress restarts at 0 for the copy stage because the split stage reported
					// through the same event.
					WriteProgress(0);
					WriteLog("Copy event file....................");

					FileInfo sourceFile = new FileInfo(PathSettings.TempDvrSplitFolder.GetSettings() + eventName);
					// Events are kept in one folder per device serial number, created on first
					// use.
					String saveEventPath = PathSettings.EventsDvrFolder.GetSettings() + loadParams.serialNumber;

					//Verifying the folder path
					if (!Directory.Exists(saveEventPath))
						try
						{
							Directory.CreateDirectory(saveEventPath);
						}
						catch (Exception ex)
						{
							WriteLog("NOT OK" + System.Environment.NewLine);
							WriteLog("Error: " + ex.Message + System.Environment.NewLine);
							creatingEvent = false;
							return false;
						}

					FileInfo destFile = new FileInfo(saveEventPath + "\\" + eventName);

					//Verifying the file copy process
					String copyError;
					if (!CopyFile(sourceFile, destFile, out copyError))
					{
						WriteLog("NOT OK" + System.Environment.NewLine);
						WriteLog("Error: " + copyError + System.Environment.NewLine);
						creatingEvent = false;
						return false;
					}

					WriteLog("OK" + System.Environment.NewLine);
					#endregion


					#region Save event to database
					WriteLog("Save event in database....................");

					//Parameteres to add into db
					List<object> DbList = new List<object>();
					DbList.Add(MainSettings.UserID);
					DbList.Add(true);
					// A zero device or vehicle ID is stored as database null. The list order must
					// match the insert procedure's parameters.
					if (loadParams.deviceID != 0)
						DbList.Add(loadParams.deviceID);
					else
						DbList.Add(System.DBNull.Value);

					if (loadParams.vehicleID != 0)
						DbList.Add(loadParams.vehicleID);
					else
						DbList.Add(System.DBNull.Value);

					DbList.Add(Conversion.ToSizeMB(destFile.Length));
					DbList.Add(eventName);
					DbList.Add(startDateEvent);
					DbList.Add(startDateEvent.AddSeconds(durationEvent));
					DbList.Add(durationEvent);
					DbList.Add(GetFormattedDuration(durationEvent));

					//Verifying the database processs
					if(!DbCreateEvents.InsertEventDvr(DbList, ref eventID, out copyError))
					{
						WriteLog("NOT OK" + System.Environment.NewLine);
						WriteLog("Error: " + copyError + System.Environment.NewLine);

						// The copied file is removed when the insert fails, so no file remains
						// without a database row; a failed delete is ignored.
						try
						{
							File.Delete(destFile.FullName);
						}
						catch {};

						creatingEvent = false;
						return false;
					}

					WriteLog("OK" + System.Environment.NewLine);
					#endregion


					creatingEvent = false;
					return true;
				}, TaskCreationOptions.LongRunning);



			// Runs once the task ends in any state, including a fault.
			Creating.ContinueWith(task =>
				{
					// The temporary split file is removed whatever the outcome; delete errors are
					// ignored.
					if (File.Exists(PathSettings.TempDvrSplitFolder.GetSettings() + eventName))
					{
						try
						{
							File.Delete(PathSettings.TempDvrSplitFolder.GetSettings() + eventName);
						}
						catch { };
					}

					// Result is only read after a run to completion, since reading it after a
					// fault would throw.
					bool eventCreated = task.Status == TaskStatus.RanToCompletion && task.Result;
					if (task.IsFaulted)
					{
						WriteLog("Error: " + task.Exception.GetBaseException().Message + System.Environment.NewLine);
						creatingEvent = false;
					}

					// Adds the row locally so the list shows the new event without reloading.
					if (eventCreated)
						AddEvent2Source(eventID, eventName, startDateEvent, durationEvent);

					//Will mark an end of the creating process
					if (OnCreateEventFinished != null)
						OnCreateEventFinished(eventCreated);
				});
		}

		#endregion


		#region Play Event

		internal void PlayEvent(DataRow EventLine)
		{
			// Opens the single-event view for this row's event_id as a D4 event.
			int eventID = EventLine.GetValue<int>("event_id").Value;

			SingleEventSearchParams param = new SingleEventSearchParams(eventID, SearchEventType.D4Event);
			OpenSubModule(MainModule.EventSingleD4, param);
		}

		#endregion


		#region Delete Event

		internal bool DeleteEvent(DataRow EventLine)
		{
			// The database record is deleted first; only on success are the video file in the
			// serial-number folder and the table row removed. File deletion errors are swallowed,
			// so true can come back with the file still on disk.
			bool ret = DbCreateEvents.DeleteEventDvr(new List<object>() { MainSettings.UserID, EventLine.GetValue<int>("event_id").Value });
			if (ret)
			{
				//delete video file as it's no longer assigned
				string fullPathVideo = PathSettings.EventsDvrFolder.GetSettings() + loadParams.serialNumber + "\\" + EventLine.GetText("event_name");
				if (File.Exists(fullPathVideo))
					try
					{
						File.Delete(fullPathVideo);
					}
					catch { }

				//Delete row from source
				EventsSource.Rows.Remove(EventLine);
			}
			return ret;
		}

		#endregion


		#region Common Methods

		private void AddEvent2Source(int eventID, string eventName, DateTime startDateEvent, int durationEvent)
		{
			// The row is added only if the copied file exists at its final path; otherwise the
			// table stays unchanged.
			string fullPathVideo = PathSettings.EventsDvrFolder.GetSettings() + loadParams.serialNumber + "\\" + eventName;
			if (File.Exists(fullPathVideo))
			{
				DataRow newRow = EventsSource.NewRow();
				newRow["event_id"] = eventID;
				newRow["start_date"] = startDateEvent;
				newRow["duration"] = durationEvent;
				newRow["end_date"] = startDateEvent.AddSeconds(durationEvent);
				newRow["event_name"] = eventName;
				EventsSource.Rows.Add(newRow);
			}
		}

		/// <summary>
		/// Turns any exception from FileUtilities.CopyFile into a false result plus its message;
		/// progress arrives through CopyProgress.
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
			catch (Exception e)
			{
				error = e.Message;
				return false;
			}
		}

		private void CopyProgress(long totalFileSize, long totalBytesTransferred)
		{
			// Copy percentage capped at 100, e.g. 150 of 600 bytes gives 25.
			int progress = System.Math.Min(System.Convert.ToInt32((double)totalBytesTransferred / (double)totalFileSize * 100), 100);
			WriteProgress(progress);
		}
		
		private void WriteLog(string Message)
		{
			if (OnWriteLog != null)
				OnWriteLog(Message);
		}

		private void WriteProgress(int percent)
		{
			if(OnWriteProgress != null)
				OnWriteProgress(percent);
		}

		/// <summary>
		/// Formats seconds as hh:mm:ss with two-digit padding: 3725 gives hours 1, minutes 125/60 =
		/// 2, seconds 5, so "01:02:05". Hours of 100 or more print all their digits.
		/// </summary>
		private string GetFormattedDuration(int durationSeconds)
		{
			int hours = durationSeconds / 3600;
			int minutes = (durationSeconds - (durationSeconds / 3600 * 3600)) / 60;
			int seconds = (durationSeconds % 60);
			
			string hoursStr = hours < 10 ? "0" + hours.ToString() : hours.ToString();
			string minutesStr = minutes < 10 ? "0" + minutes.ToString() : minutes.ToString();
			string secondsStr = seconds < 10 ? "0" + seconds.ToString() : seconds.ToString();

			return hoursStr + ":" + minutesStr + ":" + secondsStr;
		}
		
		#endregion
	}
}
