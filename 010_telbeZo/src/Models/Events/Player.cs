/*
 * Wraps three players (event X1, DVR D4 and GPS) behind one model, and starts an external program
 * for Vedr files. Each load method builds the local file path from a settings folder and the
 * serial number. It then calls CheckAndTransferEvent, which fetches a missing file through a modal
 * transfer dialog when not running as the base station, and passes the path to the matching
 * player. Assigning Player_X1 attaches the control's launch events to the dialogs in the Shared
 * region and copies user settings onto it. Dispose releases only the GPS player.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Diagnostics;

using quaviVia.Player;
using quaviVia.Player.ZoomX2;
using quaviVia.Player.CustomImage;

using quaviVia.PlayerDvr;

using quaviVia.Player.Notes;
using quaviVia.Player.Effects;

using quaviVia.Settings;

using telbeZo.Common;
using telbeZo.Modules.Events.Export;

using telbeZo.Modules.Terminal.BaseStation;
using telbeZo.Models.Terminal.BaseStation;

using telbeZo.Modules.Events.Effects;

using quaviVia.PlayerGps;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

namespace telbeZo.Models.Events
{
	internal class Player : IDisposable
	{
		/// <summary>
		/// In TransferEvent this chooses the source folder and transfer kind. X1 and D4 use a
		/// per-serial subfolder; Vedr uses the DVR events folder root.
		/// </summary>
		public enum TransferType { X1, D4, Vedr }

		#region Variables
		PlayerX1 playerX1;
		PlayerD4 playerD4;

		#region PlayerGpsModel
		PlayerGps playerGps;
		#endregion
		#endregion

		#region Properties
		public PlayerControl Player_X1
		{
			get
			{
				return playerX1.Player;
			}
			set
			{
				// The handlers below are attached on every assignment, and nothing in this class
				// ever detaches them.
				playerX1.Player = value;
				playerX1.OnLaunchExportFromOutside += OpenExport;
				playerX1.OnLaunchEffectsFromOutside += OpenEffects;
				playerX1.OnLaunchImageUnsharpFromOutside += OpenUnsharp;
				playerX1.OnLaunchZoomX2FromOutside += OpenZoomX2;
				playerX1.OnLaunchCustomImageFromOutside += OpenCustomImage;

				playerX1.showInsideMovie = true;
                playerX1.addAudio = true;
				playerX1.useMiles = MainSettings.UseMilesPerHour;
				playerX1.snapshotMap = MainSettings.SnapshotMap;
				playerX1.snapshotGraphicSpeed = MainSettings.SnapshotGraphic;

				playerX1.autoPlay = MainSettings.AutoPlayEvents;

				// Statistics are added only for BrivedorUser accounts.
				playerX1.addStatistics = (MainSettings.UserAccountType == UserAccountType.BrivedorUser);
			}
		}

		/// <summary>
		/// This and the other write-only properties only pass each view on to the wrapped player.
		/// </summary>
		public PlayerMap PlayerX1_Map
		{
			set
			{
				playerX1.PlayerMap = value;
			}
		}

		public PlayerSpeed PlayerX1_Speed
		{
			set
			{
				playerX1.PlayerSpeed = value;
			}
		}

		public PlayerGforce PlayerX1_Gforce
		{
			set
			{
				playerX1.PlayerGforce = value;
			}
		}

		public PlayerInfo PlayerX1_Info
		{
			set
			{
				playerX1.PlayerInfo = value;
			}
		}

		public List<PlayerNote> PlayerX1_Notes
		{
			set
			{
				playerX1.PlayerNotes = value;
			}
		}

		public PlayerDvrControl Player_D4
		{
			get
			{
				return playerD4.Player;
			}
			set
			{
				playerD4.Player = value;
			}
		}
		
		public PlayerGps PlayerGpsModel
		{
			get
			{
				return playerGps;
			}
		}

		public quaviVia.PlayerGps.PlayerGpsControl Player_Gps
		{
			get
			{
				return playerGps.Player;
			}
			set
			{
				playerGps.Player = value;
			}
		}

		public quaviVia.PlayerGps.PlayerGpsReport PlayerGps_Report
		{
			set
			{
				playerGps.PlayerReport = value;
			}
		}

		public quaviVia.PlayerGps.PlayerGpsList PlayerGps_List
		{
			set
			{
				playerGps.PlayerList = value;
			}
		}

		public quaviVia.PlayerGps.PlayerGpsSpeed PlayerGps_Speed
		{
			set
			{
				playerGps.PlayerSpeed = value;
			}
		}

		public quaviVia.PlayerGps.PlayerGpsTimes PlayerGps_Times
		{
			set
			{
				playerGps.PlayerTimes = value;
			}
		}

		public quaviVia.PlayerGps.PlayerGpsRoute PlayerGps_Route
		{
			set
			{
				playerGps.PlayerRoute = value;
			}
		}

		public bool PlayerGps_LoadAllDays
		{
			set
			{
				playerGps.LoadAllDays = value;
			}
		}
		public bool PlayerGps_HideEventsIgnitionSettings
		{
			set
			{
				playerGps.HideEventsIgnitionSettings = value;
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// All three players are created here. Getters such as Player_X1 still return whatever
		/// control was last assigned to the wrapped player.
		/// </summary>
		public Player()
		{
			playerX1 = new PlayerX1();
			playerD4 = new PlayerD4();

			#region PlayerGpsModel
			playerGps = new PlayerGps();
			#endregion
		}
		#endregion

		

		#region PlayerX1
		public bool LoadEvent_X1(string eventName, string backupEventName, string serialNumber, string vehicleName, string driverName, string eventType, DateTime eventDate, string brivedorID, bool allowExport, bool allowEmail, out string error)
		{  
			// With a folder setting of "C:\Ev\", serial "123" and name "a.evt", the path is
			// "C:\Ev\123\a.evt". No separator is added after the folder setting itself.
			string eventPath = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + serialNumber + "\\" + eventName;
			string backupEventPath = string.Empty;
			if (!string.IsNullOrEmpty(backupEventName))
				backupEventPath = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + serialNumber + "\\" + backupEventName;

			// backupEventPath is passed by ref and reset to empty when the backup file is missing,
			// so the player gets an empty path instead of a missing one.
			if (!CheckAndTransferEvent(TransferType.X1, eventPath, eventName, ref backupEventPath, backupEventName, serialNumber, out error))
				return false;
            
			playerX1.LoadEvent(eventPath, backupEventPath, serialNumber, vehicleName, driverName, eventType, eventDate, brivedorID, allowExport, allowEmail);

			return true;
		}

        /// <summary>
        /// Loads a file from a known path with no existence check or transfer. Export and email are
        /// disabled, and a null date becomes DateTime.MinValue.
        /// </summary>
        public void LoadEvent_X1(string eventPath, string serialNumber, string vehicleName, string driverName, string eventType, DateTime? eventDate, string brivedorID)
		{
			DateTime _eventDate = DateTime.MinValue;
			if (eventDate != null)
				_eventDate = (DateTime) eventDate;

			bool allowExport = false;
			bool allowEmail = false;

			playerX1.LoadEvent(eventPath, string.Empty, serialNumber, vehicleName, driverName, eventType, _eventDate, brivedorID, allowExport, allowEmail);
		}

		public void CleanUp_X1()
		{
			playerX1.CleanUp();
		}

		public int? GetEventSecond_X1(string eventPath)
		{
			// Case-insensitive match against the event the X1 player currently holds; any other
			// path gives null.
			if(eventPath.ToLower().Equals(playerX1.eventPath.ToLower()))
				return playerX1.currentSecond;

			return null;
		}


		public List<PlayerNote> GetEventNotes_X1(string eventPath)
		{
			if (eventPath.ToLower().Equals(playerX1.eventPath.ToLower()))
				return playerX1.PlayerNotes;

			return null;
		}
		#endregion

		#region PlayerD4
		public bool LoadEvent_D4(string eventName, string serialNumber, string vehicleName, string driverName, DateTime eventDate, out string error)
		{
			string eventPath = PathSettingsExt.GetSettings(PathSettings.EventsDvrFolder) + serialNumber + "\\" + eventName;

			// D4 events have no backup file, so the overload without one is used.
			if (!CheckAndTransferEvent(TransferType.D4, eventPath, eventName, serialNumber, out error))
				return false;

			// The wait form is shown around the load only on a client, not on the base station.
			if (!GlobalSettings.C_IS_BASE_STATION)
			{
				WaitManager.ShowForm();
			}
            
			playerD4.LoadEvent(eventPath, serialNumber, vehicleName, driverName, eventDate);

			if (!GlobalSettings.C_IS_BASE_STATION)
			{
				WaitManager.CloseForm();
			}
            
			return true;
		}

		/// <summary>
		/// Plays an arbitrary existing video straight away, with no transfer attempt and no
		/// settings folder involved.
		/// </summary>
		public bool LoadVideo_D4(string videoPath, string serialNumber, string vehicleName, string driverName, DateTime eventDate, out string error)
		{
			error = string.Empty;

			if (!File.Exists(videoPath))
			{
				error = "Unable to find the file: " + videoPath + " !";
				return false;
			}

			playerD4.LoadEvent(videoPath, serialNumber, vehicleName, driverName, eventDate);
			return true;
		}
		#endregion

		#region PlayerVedr
		public bool LoadEvent_Vedr(string eventName, out string error)
		{
			// Vedr files sit directly in the DVR folder with no serial subfolder, so the transfer
			// gets an empty serial number.
			string eventPath = PathSettingsExt.GetSettings(PathSettings.EventsDvrFolder) + eventName;

			if (!CheckAndTransferEvent(TransferType.Vedr, eventPath, eventName, string.Empty, out error))
				return false;


			//launch external player
			string playerPath = MainSettings.ExternalPlayerPath;

			if (playerPath == string.Empty || !File.Exists(playerPath))
			{
				playerPath = MainSettings.ExternalPlayerPath;
				if (playerPath == "" || !File.Exists(playerPath))
				{
					error = "Unable to find a player for this file !";
					return false;
				}
			}

			Process process = new Process();
			process.StartInfo.FileName = playerPath;
			// The path is quoted so a path with spaces reaches the player as one argument.
			process.StartInfo.Arguments = "\"" + eventPath + "\"";

			try
			{
				// The external player is not awaited; true only means the process started.
				process.Start();
			}
			catch (Exception ex)
			{
				error = "Error: " + ex.Message;
				return false;
			}

			return true;
		}
		#endregion

		#region PlayerGps

		public bool LoadEvent_Gps(int eventID, DateTime startDate, DateTime endDate, out string error)
		{
			return playerGps.LoadEvent(eventID, startDate, endDate, out error);
		}

		#endregion

		#region Shared

		public bool CheckAndTransferEvent(TransferType transferType, string eventPath, string eventName, string serialNumber, out string error)
		{
			string empty1 = string.Empty;
			string empty2 = string.Empty;
			return CheckAndTransferEvent(transferType, eventPath, eventName, ref empty1, empty2, serialNumber, out error);
		}

		public bool CheckAndTransferEvent(TransferType transferType, string eventPath, string eventName, string backupEventName, string serialNumber, out string error)
		{
			string empty = string.Empty;
			return CheckAndTransferEvent(transferType, eventPath, eventName, ref empty, backupEventName, serialNumber, out error);
		}

		/// <summary>
		/// The file is checked first. A missing file on the base station fails at once. Otherwise
		/// the event is transferred and then checked again, because a transfer reported as
		/// successful may still leave no file. A missing backup never fails the call.
		/// </summary>
		public bool CheckAndTransferEvent(TransferType transferType, string eventPath, string eventName, ref string backupEventPath, string backupEventName, string serialNumber, out string error)
		{
			error = string.Empty;

			if (!File.Exists(eventPath))
			{
				if (GlobalSettings.C_IS_BASE_STATION)
				{
					error = "The event has been removed from the base station !";
					return false;
				}

				if (!TransferEvent(transferType, eventName, backupEventName, serialNumber))
				{
					error = "Unable to transfer the event from the base station !";
					return false;
				}

				if (!File.Exists(eventPath))
				{
					error = "The event has been removed from the base station !";
					return false;
				}
			}

			// A missing backup is not an error; clearing the path lets the caller skip it.
			if (!string.IsNullOrEmpty(backupEventPath) && !File.Exists(backupEventPath))
			{
				backupEventPath = string.Empty;
			}

			return true;
		}


		public void OpenExport(string eventPath, bool allowExport, List<PlayerNote> PlayerNotes)
		{
			// Opens the export dialog modally. The movie and sound options are read from per-event
			// player settings keyed by eventPath.
			UCEventExport ee = new UCEventExport();
			ee.eventPath = eventPath;
			ee.showInsideMovie = MainSettings.PlayerSettings.ShowInsideMovie(eventPath);
			ee.enableSound = MainSettings.PlayerSettings.EnablePlayerSound(eventPath);
            ee.allowExport = allowExport;
			ee.PlayerNotes = PlayerNotes;
			ee.ShowDialog();
		}

		public void OpenEffects(object sender, EffectsArgs e)
		{
			// ImageAdjustX1 gets the X1 flyout. Anything else goes through an "as" cast to
			// ImageAdjustX2, which gives null for other types.
			if (e.effects is ImageAdjustX1)
			{
				UCEffectsX1 Efx = new UCEffectsX1();
				Efx.ImageAdjust = e.effects as ImageAdjustX1;
				Efx.ShowFlyout(DevExpress.Utils.Win.PopupToolWindowAnchor.Top, DevExpress.Utils.Win.PopupToolWindowAnimation.Fade);
			}
			else
			{
				UCEffectsX2 Efx = new UCEffectsX2();
				Efx.ImageAdjust = e.effects as ImageAdjustX2;
				Efx.ShowFlyout(DevExpress.Utils.Win.PopupToolWindowAnchor.Top, DevExpress.Utils.Win.PopupToolWindowAnimation.Fade);
			}
		}

		public void OpenUnsharp(object sender, ImageUnsharpArgs e)
		{
			UCUnsharp EfxUnsharp = new UCUnsharp();
			EfxUnsharp.SetImage = e.image;
			EfxUnsharp.ShowFlyout(DevExpress.Utils.Win.PopupToolWindowAnchor.Right, DevExpress.Utils.Win.PopupToolWindowAnimation.Slide);
		}

		public void OpenZoomX2(ZoomBridge zoomBridge)
		{
			UCZoomX2 Z2 = new UCZoomX2();
			Z2.ZoomBridge = zoomBridge;
			Z2.ShowZoom();
		}

		public void OpenCustomImage(object sender, PlayerCustomImageArgs e)
		{
			UCCustomImage ECI = new UCCustomImage();
			ECI.SetCustomImage = e;
			ECI.ShowFlyout(DevExpress.Utils.Win.PopupToolWindowAnchor.Right, DevExpress.Utils.Win.PopupToolWindowAnimation.Slide);
		}

		#endregion

		#region Dispose
		/// <summary>
		/// Only the GPS player is disposed here; the X1 and D4 wrappers are left as they are.
		/// </summary>
		public void Dispose()
		{
			#region PlayerGpsModel
			playerGps.Dispose();
			#endregion
		}
		#endregion

		#region Private

		/// <summary>
		/// Builds the list of files to fetch. For X1 that is the event, an optional backup and a
		/// .jpg image with the same base name. D4 and Vedr fetch one file each. Then a modal
		/// transfer dialog runs and its result is returned.
		/// </summary>
		private bool TransferEvent(TransferType transferType, string fileName, string backupFileName, string serialNumber)
		{
            List<TransferInfoFile> transfersList = new List<TransferInfoFile>();
			
			
			if (transferType == TransferType.X1)
			{
				string sourceEventFolder = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + serialNumber + "\\";

                TransferInfoFile tif = new TransferInfoFile(serialNumber + "\\" + fileName, sourceEventFolder, fileName, FileTransferType.Event, true);
				transfersList.Add(tif);

				if (!string.IsNullOrEmpty(backupFileName))
				{
					tif = new TransferInfoFile(serialNumber + "\\" + backupFileName, sourceEventFolder, backupFileName, FileTransferType.Event, true);
					transfersList.Add(tif);
				}
               
				//jpg event
				string fileNameEvt = string.Empty;
				// The last dot decides the base name: "a.b.evt" becomes "a.b.jpg". A name without
				// a dot requests no image.
				int earDot = fileName.LastIndexOf('.');
				if (earDot != -1)
				{
					try
					{
						fileNameEvt = fileName.Substring(0, earDot) + ".jpg";
					}
					catch
					{

					}
				}


				if (fileNameEvt != string.Empty)
				{
					tif = new TransferInfoFile(serialNumber + "\\" + fileNameEvt, sourceEventFolder, fileNameEvt, FileTransferType.EventImage, true);
					transfersList.Add(tif);
				}
			}
			else if (transferType == TransferType.D4)
			{
				string sourceEventDVRFolder = PathSettingsExt.GetSettings(PathSettings.EventsDvrFolder) + serialNumber + "\\";

                TransferInfoFile tif = new TransferInfoFile(serialNumber + "\\" + fileName, sourceEventDVRFolder, fileName, FileTransferType.DvrEvent, true);
				transfersList.Add(tif);
			}
			else
			{
				string sourceEventVedrFolder = PathSettingsExt.GetSettings(PathSettings.EventsDvrFolder);

                // Vedr files carry no serial prefix in their remote name.
                TransferInfoFile tif = new TransferInfoFile(fileName, sourceEventVedrFolder, fileName, FileTransferType.OtherEvent, true);
				transfersList.Add(tif);
			}
            
			// The wait form is closed so it is not left open behind the modal transfer dialog.
			WaitManager.CloseForm();
			
            UCTerminalTransfer TT = new UCTerminalTransfer();
			TT.IpAddress = MainSettings.BaseStationHost;
            TT.Port = MainSettings.BaseStationPortTerminals;
			TT.FileTransferList = transfersList;	
            TT.OnTransitionCompleted();		   
			// ShowDialog blocks until the transfer dialog closes, so TransferOK is read only after
			// the transfer has ended.
			TT.ShowDialog();
			

			// TransferOK is static, so it holds the result of the most recent transfer dialog.
			return UCTerminalTransfer.TransferOK;
		}
		#endregion
	}
}
