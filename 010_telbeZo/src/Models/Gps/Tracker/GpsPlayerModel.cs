/*
 * Backs a GPS player screen by holding a PlayerGpsControl, wiring its launch and thumbnail
 * callbacks, and passing report, list, speed, times and route controls to it. Player must be set
 * first; until then the setters, event accessors and loads do nothing. Outside base-station mode,
 * loading a GpsInput first fetches missing GPS files from the base station through a modal
 * transfer dialog. Thumbnails come from the local events folder on a base station or over a socket
 * otherwise, and may be partly painted over. GPS files can be copied out to a chosen folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

using quaviVia;
using quaviVia.PlayerGps;
using quaviVia.Settings;

using telbeZo.Common;
using telbeZo.Models.Events;
using telbeZo.Models.Terminal.BaseStation;
using telbeZo.Modules.Terminal.BaseStation;
using telbeZo.Properties;

namespace telbeZo.Models.Gps.Tracker
{
	public class GpsPlayerModel : BaseModel
	{
		private PlayerGpsControl player;
		/// <summary>
		/// Passed to UnlockEventIfLocked so overrides can consult it; this class itself only
		/// creates and clears it.
		/// </summary>
		private List<EventX1Source> EventsList;

		internal virtual PlayerGpsControl Player 
		{
			get
			{
				return player;
			}
			set
			{
				// Only the first assignment takes effect and later values are ignored, so handlers
				// are attached and settings copied exactly once.
				if (player == null)
				{
					player = value;
					player.OnLaunchX1 += new OnLaunchX1Handler(PlayEvent);
					player.OnGetThumbnailImage += new OnGetThumbnailImageHandler(GetEventThumbnail);

					player.UseMiles = MainSettings.UseMilesPerHour;
					player.UseLocalTime = MainSettings.UseLocalTime;
					player.GpsValidationList = MainSettings.GpsValidationList;
					player.MapProvider = MainSettings.MapProvider;
				}
			}
		}

		/// <summary>
		/// Set Player before this and the other control setters below; while player is null the
		/// value is dropped.
		/// </summary>
		internal PlayerGpsReport PlayerReport 
		{
			set
			{
				if (player != null)
				{
					player.GpsReportControl = value;
				}
			}
		}

		internal PlayerGpsList PlayerList 
		{
			set
			{
				if (player != null)
				{
					player.GpsListControl = value;
				}
			}
		}

		internal PlayerGpsSpeed PlayerSpeed
		{
			set
			{
				if (player != null)
				{
					player.GpsSpeedControl = value;
				}
			}
		}

		internal PlayerGpsTimes PlayerTimes 
		{
			set
			{
				if (player != null)
				{
					player.GpsTimesControl = value;
				}
			}
		}

		internal PlayerGpsRoute PlayerRoute 
		{
			set
			{
				if (player != null)
				{
					player.GpsRouteControl = value;
				}
			}
		}

		internal bool LoadAllDays
		{
			set
			{
				if (player != null)
				{
					player.LoadAllDays = value;
				}
			}
		}

		internal bool HideEventsIgnitionSettings
		{
			set
			{
				if (player != null)
				{
					player.HideEventsIgnitionSettings = value;
				}
			}
		}
		
		/// <summary>
		/// Subscriptions made before Player is set are dropped rather than queued, and removals
		/// then do nothing.
		/// </summary>
		internal event EventHandler OnPrintableReportStart
		{
			add
			{
				if (player != null)
				{
					player.OnPrintableReportStart += value;
				}
			}
			remove
			{
				if (player != null)
				{
					player.OnPrintableReportStart -= value;
				}
			}
		}

		internal event EventHandler OnPrintableReportEnd
		{
			add
			{
				if (player != null)
				{
					player.OnPrintableReportEnd += value;
				}
			}
			remove
			{
				if (player != null)
				{
					player.OnPrintableReportEnd -= value;
				}
			}
		}

		internal event CanLaunchX1Handler CanLaunchX1
		{
			add
			{
				if (player != null)
				{
					player.CanLaunchX1 += value;
				}
			}
			remove
			{
				if (player != null)
				{
					player.CanLaunchX1 -= value;
				}
			}
		}
		
		internal List<String> GpsPathList
		{
			get
			{
				if (player != null)
				{
					return player.GpsPathList;
				}
				// A fresh empty list when no player exists, which makes ExportGpsFiles report that
				// no data is available.
				return new List<String>();
			}
		}
		
		public GpsPlayerModel()
		{
			EventsList = new List<EventX1Source>();
		}

		protected void LoadGps(GpsInput gpsInput)
		{
			if (player == null)
			{
				return;
			}

			// Only terminals fetch missing files first; a base station passes the input straight
			// to the player.
			if (!GlobalSettings.C_IS_BASE_STATION)
			{
				CheckAndTransferGpsFiles(gpsInput);
			}

			player.LoadGps(gpsInput);
		}

		protected void LoadGps(String gpsPath)
		{
			if (player == null)
			{
				return;
			}

			player.LoadGps(gpsPath);
		}


		/// <summary>
		/// Returns true when the event may be played; users of the BrivedorUser account type may
		/// play locked events too.
		/// </summary>
		protected virtual Boolean UnlockEventIfLocked(EventX1Source EventX1, List<EventX1Source> EventsList)
		{
			if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
			{
				// no need to lock
				return true;
			}
			else
			{
				return !EventX1.isLocked;
			}
		}

		internal void LaunchX1Event()
		{
			if (player == null)
			{
				return;
			}
			player.LaunchX1Event();
		}

		internal Boolean ExportGpsFiles(String path, out String error)
		{
			error = String.Empty;

			List<String> tmpGpsPathList = GpsPathList;
			if (tmpGpsPathList.Count == 0)
			{
				error = "There is no gps data available !";
				return false;
			}

			String tmpDestinationPath = path;
			// Adds a trailing backslash so file names can be appended, e.g. C:\out becomes
			// C:\out\; an empty path is left as is, so files are copied under their bare names.
			if (tmpDestinationPath.Length > 0 && tmpDestinationPath[tmpDestinationPath.Length - 1] != '\\')
			{
				tmpDestinationPath += "\\";
			}

			Boolean retVal = true;
			// A failed copy does not stop the loop: each message is collected, newline-separated,
			// and the result turns false; existing files at the destination are overwritten.
			foreach (String tmpGpsFile in tmpGpsPathList)
			{
				try
				{
					FileInfo tmpFileInfo = new FileInfo(tmpGpsFile);
					String tmpFileName = tmpFileInfo.Name;
					File.Copy(tmpGpsFile, tmpDestinationPath + tmpFileName, true);
				}
				catch (Exception ex)
				{
					if (error == String.Empty)
					{
						error = ex.Message;
					}
					else
					{
						error += Environment.NewLine + ex.Message;
					}
					retVal = false;
				}
			}
			return retVal;
		}

		protected override void OnDisposing()
		{
			base.OnDisposing();

			if (player != null)
			{
				player.Clear();
			}
			EventsList.Clear();
		}

		private void PlayEvent(EventX1Source EventX1)
		{
			// The virtual UnlockEventIfLocked decides whether the event opens; a refused event is
			// dropped silently.
			if (!UnlockEventIfLocked(EventX1, EventsList))
			{
				return;
			}
			SingleEventSearchParams param = new SingleEventSearchParams(EventX1.eventID, SearchEventType.X1);
			OpenSubModule(MainModule.EventSingleX1, param);
		}

		private Image GetEventThumbnail(EventX1Source EventX1)
		{
			// No image name means no thumbnail, before any file or network access.
			if (EventX1.eventImageFileName == String.Empty)
			{
				return null;
			}

			Image retVal = null;
			if (GlobalSettings.C_IS_BASE_STATION)
			{
				// BASE STATION
				String evPathFolder = PathSettingsExt.GetSettings(PathSettings.EventsFolder);

				// Base station: the image is read from EventsFolder followed by serial\name, and a
				// missing file gives null.
				String evFullPathImage = evPathFolder + EventX1.serialNumber + "\\" + EventX1.eventImageFileName;
				if (!File.Exists(evFullPathImage))
				{
					return null;
				}
				// Locked events show the lock icon scaled to 40 by 40 instead of their own image,
				// on both branches.
				if (EventX1.isLocked)
				{
					retVal = new Bitmap(Resources.event_locked_large, 40, 40);
				}
				else
				{
					try
					{
						retVal = Image.FromFile(evFullPathImage);
					}
					catch
					{
						retVal = null;
					}
				}
			}
			else
			{
				// TERMINAL
				if (EventX1.isLocked)
				{
					retVal = new Bitmap(Resources.event_locked_large, 40, 40);
				}
				else
				{
					// Terminal: the same serial\name is requested from the base station host and
					// terminal port over a new socket; a failed connect gives null.
					String imageStream = EventX1.serialNumber + "\\" + EventX1.eventImageFileName;
					ClientSocket clientSocket = new ClientSocket();
					clientSocket.IpAddress = MainSettings.BaseStationHost;
					clientSocket.Port = MainSettings.BaseStationPortTerminals;
					if (!clientSocket.Connect())
					{
						return null;
					}
					retVal = GetStreamImage(clientSocket, imageStream);

					clientSocket.Disconnect();
				}
			}

			// When ShowInsideMovie is false for the event file, unlocked images get part of their
			// area painted over; if painting fails no thumbnail is shown.
			if (!MainSettings.PlayerSettings.ShowInsideMovie(EventX1.eventFileName) && retVal != null && !EventX1.isLocked)
			{
				if (!RemoveInsideImage(retVal))
				{
					retVal = null;
				}
			}
			return retVal;
		}

		private static Boolean RemoveInsideImage(Image img)
		{
			Boolean retVal = true;
			try
			{
				// Draws onto the image passed in, so the caller's bitmap itself is changed.
				using (Graphics gr = Graphics.FromImage(img))
				{
					gr.FillRectangle(new SolidBrush(Color.Black),
						53, 0,
						53, 40);

					String text = "X";
					gr.SmoothingMode = SmoothingMode.AntiAlias;
					Font font = new Font("Tahoma", 8.0f, FontStyle.Bold, GraphicsUnit.Point);
					SizeF stringSize = gr.MeasureString(text, font);

					// Centres the X in the right half; img.Width / 2 is integer division. For a
					// 106 by 40 image and text 8 wide and 12 high, x = 53 + (53 - 8) / 2 = 75.5
					// and y = (40 - 12) / 2 = 14.
					float xText = img.Width / 2 + (img.Width / 2 - stringSize.Width) / 2;
					float yText = (img.Height - stringSize.Height) / 2;

					SolidBrush brushText = new SolidBrush(Color.White);
					gr.DrawString(text, font, brushText, xText, yText, StringFormat.GenericTypographic);

					brushText.Dispose();
					font.Dispose();
				}
			}
			catch
			{
				retVal = false;
			}
			return retVal;
		}

		private static Image GetStreamImage(ClientSocket clientSocket, String streamFile)
		{
			Image retVal = null;
			MemoryStream ms = clientSocket.GetEventStream(streamFile);
			if (ms != null)
			{
				try
				{
					// Copies the decoded image into a new Bitmap, because a GDI+ image made from a
					// stream needs that stream kept open and the stream is closed in finally.
					using (Image decoded = Image.FromStream(ms))
						retVal = new Bitmap(decoded);
				}
				catch
				{
					retVal = null;
				}
				finally
				{
					ms.Close();
					ms.Dispose();
				}
			}
			return retVal;
		}

		private static void CheckAndTransferGpsFiles(GpsInput gpsInput)
		{
			List<TransferInfoFile> tmpFileTransferList = new List<TransferInfoFile>();
			foreach (String tmpGpsPath in gpsInput.GpsPathList)
			{
				// Files already on disk need no transfer.
				if (File.Exists(tmpGpsPath))
				{
					continue;
				}

				// The last two backslash-separated parts give folder and file, e.g. X\ABC\day.gz
				// yields ABC and day.gz; paths with fewer than two parts are skipped.
				String[] tmpParts = tmpGpsPath.Split(new Char[] { Char.Parse(@"\") });
				if (tmpParts.Length < 2)
				{
					continue;
				}

				String tmpFileName = tmpParts[tmpParts.Length - 1];
				String tmpFolderName = tmpParts[tmpParts.Length - 2];
				String tmpDestPath = PathSettingsExt.GetSettings(PathSettings.GpsFolder) + tmpFolderName + "\\";
				if (!Directory.Exists(tmpDestPath))
				{
					try
					{
						Directory.CreateDirectory(tmpDestPath);
					}
					catch
					{
						continue;
					}
				}

				// Requests folder\file from the base station and stores it in the local GPS folder
				// under the same folder name.
				TransferInfoFile tmpTransfer = new TransferInfoFile(
					tmpFolderName + "\\" + tmpFileName,
					tmpDestPath,
					tmpFileName,
					FileTransferType.Gps, true);
				tmpFileTransferList.Add(tmpTransfer);
			}
			// If no file is missing, no transfer dialog appears.
			if (tmpFileTransferList.Count == 0)
			{
				return;
			}

			// The wait form is closed while the modal transfer dialog runs and shown again
			// afterwards.
			WaitManager.CloseForm();

			UCTerminalTransfer tmpTerminalTransfer = new UCTerminalTransfer();
			tmpTerminalTransfer.IpAddress = MainSettings.BaseStationHost;
			tmpTerminalTransfer.Port = MainSettings.BaseStationPortTerminals;
			tmpTerminalTransfer.FileTransferList = tmpFileTransferList;
			tmpTerminalTransfer.OnTransitionCompleted();
			tmpTerminalTransfer.ShowDialog();

			WaitManager.ShowForm();
		}
	}
}
