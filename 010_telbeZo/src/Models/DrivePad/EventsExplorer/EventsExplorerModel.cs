/*
 * Runs the events explorer for one device connection. On first load it builds an EventsManager and
 * forwards that manager's wait, error and SSH notifications. It then opens modal dialogs for
 * download, delete, import and playback. Every operation returns quietly until LoadingData has
 * created the manager. Finished play and import downloads run their follow-up work through
 * ControlExt.SafeInvoke on ParentControl. The shared temporary DrivePad folder is deleted after an
 * import and again on disposal.
 */
using System;
using System.Threading.Tasks;

using quaviVia.DrivePad;
using quaviVia.DrivePad.Connection;
using quaviVia.DrivePad.Modules;
using quaviVia.DrivePad.Modules.Events;
using quaviVia.Settings;

using telbeZo.Models.DrivePad.Base;
using telbeZo.Modules.DrivePad.EventsExplorer;

namespace telbeZo.Models.DrivePad.EventsExplorer
{
	public class EventsExplorerModel : DrivePadConnectionModel
	{
		internal event EventHandler<OperationAsyncArgs> SshConnectionStatus;
		internal event EventHandler SshConnectionLost;

		/// <summary>
		/// Created once by LoadingData and owned by this model; OnDisposing detaches all six
		/// handlers and disposes it.
		/// </summary>
		private EventsManager eventsManager;

		/// <summary>
		/// Argument LoadingData expects; it supplies the EventsList the manager is built around.
		/// </summary>
		internal class EventsManagerParams
		{
			public EventsList EventsList { get; private set; }

			public EventsManagerParams(EventsList EventsList)
			{
				this.EventsList = EventsList;
			}
		}
		
		/// <summary>
		/// Import needs a connection whose vehicleID is set; no connection or a null vehicleID both
		/// give false.
		/// </summary>
		internal bool allowImport
		{
			get
			{
				if (connectionManager == null)
				{
					return false;
				}
				return connectionManager.vehicleID.HasValue;
			}
		}

		internal bool isSshConnected
		{
			get
			{
				if (eventsManager == null)
				{
					return false;
				}
				return eventsManager.IsSshConnected;
			}
		}

		protected override ConnectionManager connectionManager
		{
			get
			{
				// The as-cast gives null for any other Parameter type, and reading
				// connectionManager from null then throws, so Parameter must be
				// EventsExplorerParams first.
				var param = (Parameter as EventsExplorerParams);
				return param.connectionManager;
			}
		}

		public EventsExplorerModel()
		{
		}

		/// <summary>
		/// Builds the manager only on the first successful call; later calls return true without
		/// looking at param. Without an EventsManagerParams it returns false and creates nothing,
		/// so a later call can still succeed.
		/// </summary>
		protected override bool LoadingData(Object param = null)
		{
			if (eventsManager == null)
			{
				EventsManagerParams tmpParams = (param as EventsManagerParams);
				if (tmpParams == null)
				{
					return false;
				}
				eventsManager = new EventsManager(connectionManager, tmpParams.EventsList);
				eventsManager.WaitShow += WaitShow;
				eventsManager.WaitClose += WaitClose;
				eventsManager.Error += WriteError;
				eventsManager.SshConnectionStatus += SetSshConnectionStatus;
				eventsManager.SshConnectionLost += SetSshConnectionLost;
				eventsManager.PlaySelectedFile += PlaySelectedFile;
			}
			return true;
		}

		internal void Connect()
		{
			if (eventsManager == null)
			{
				return;
			}
			eventsManager.Connect();
		}

		internal async Task Refresh()
		{
			if (eventsManager == null)
			{
				return;
			}
			await eventsManager.Refresh();
		}

		internal void LaunchImport()
		{
			if (eventsManager == null)
			{
				return;
			}

			if (!allowImport)
			{
				return;
			}

			if (!eventsManager.ValidateImport())
			{
				return;
			}

			// The download dialog and the import step share this folder; it is removed once the
			// import dialog closes, whatever the import's outcome.
			String tmpDownloadPath = PathSettingsExt.GetSettings(PathSettings.TempDrivePadFolder);
			UCEventsExplorerDownloadImport tmpDownload = new UCEventsExplorerDownloadImport();
			tmpDownload.EventsManager = eventsManager;
			tmpDownload.DownloadPath = tmpDownloadPath;
			// Runs when the download dialog reports completion; e is handed on unchanged to the
			// import dialog as ImportParams.
			tmpDownload.DownloadFinished += delegate(Object sender, DownloadFinishedImportArgs e)
			{
				Action DoAction = () =>
				{
					UCEventsExplorerImport tmpImport = new UCEventsExplorerImport();
					tmpImport.EventsManager = eventsManager;
					tmpImport.ImportParams = e;
					tmpImport.ShowDialog();
					if (System.IO.Directory.Exists(tmpDownloadPath))
					{
						try
						{
							// Deletion errors are swallowed so they cannot stop the parent refresh
							// below.
							System.IO.Directory.Delete(tmpDownloadPath, true);
						}
						catch
						{ }
					}

					EventsExplorerParams param = (Parameter as EventsExplorerParams);
					// Lets the owner reload its own list after the import; a null callback is
					// skipped.
					param.OnRefreshParentSource?.Invoke();
				};

				ControlExt.SafeInvoke(ParentControl, DoAction, true);
			};
			tmpDownload.ShowDialog();
		}

		internal void LaunchDownload()
		{
			if (eventsManager == null)
			{
				return;
			}

			// Download and delete both refuse to open their dialog when the manager rejects the
			// current selection.
			if (!eventsManager.ValidateSelection())
			{
				return;
			}

			UCEventsExplorerDownload tmpDownload = new UCEventsExplorerDownload();
			tmpDownload.EventsManager = eventsManager;
			tmpDownload.ShowDialog();
		}

		internal void LaunchDelete()
		{
			if (eventsManager == null)
			{
				return;
			}

			if (!eventsManager.ValidateSelection())
			{
				return;
			}

			UCEventsExplorerDelete tmpDelete = new UCEventsExplorerDelete();
			tmpDelete.EventsManager = eventsManager;
			tmpDelete.ShowDialog();
		}

		protected override void OnDisposing()
		{
			// Handlers are removed before Dispose so the manager keeps no references back to this
			// model.
			if (eventsManager != null)
			{
				eventsManager.WaitShow -= WaitShow;
				eventsManager.WaitClose -= WaitClose;
				eventsManager.Error -= WriteError;
				eventsManager.SshConnectionStatus -= SetSshConnectionStatus;
				eventsManager.SshConnectionLost -= SetSshConnectionLost;
				eventsManager.PlaySelectedFile -= PlaySelectedFile;
				eventsManager.Dispose();
			}

			// remove playing cache
			String PlayingPath = PathSettingsExt.GetSettings(PathSettings.TempDrivePadFolder);
			if (System.IO.Directory.Exists(PlayingPath))
			{
				try
				{
					System.IO.Directory.Delete(PlayingPath, true);
				}
				catch
				{ }
			}
		}

		/// <summary>
		/// Raised by the manager when the user asks to play a file: a modal player dialog first
		/// downloads it into the temp DrivePad folder, then a sub-module chosen by file type opens
		/// it.
		/// </summary>
		private void PlaySelectedFile(Object sender, EventArgs e)
		{
			if (eventsManager == null)
			{
				return;
			}

			String DownloadPath = PathSettingsExt.GetSettings(PathSettings.TempDrivePadFolder);

			UCEventsExplorerPlay tmpPlayer = new UCEventsExplorerPlay();
			tmpPlayer.EventsManager = eventsManager;
			tmpPlayer.DownloadPath = DownloadPath;
			tmpPlayer.DownloadFinished += delegate(Object sender1, DownloadFinishedPlayArgs e1)
			{
				// With no ParentControl there is nowhere to run the follow-up, so the downloaded
				// file is not opened.
				if (ParentControl == null)
				{
					return;
				}

				Action DoAction = () =>
				{
					// VideoX1 files open in the X1 event module with device serial, vehicle name,
					// local write time and description; GpsGz files open in the GPS tracker
					// module; any other type opens nothing.
					if (e1.downloadedFileType == DownloadFinishedPlayArgs.FileType.VideoX1)
					{
						EventParams param = new EventParams(e1.downloadedFile, eventsManager.deviceSerial, eventsManager.vehicleName, e1.lastWriteTimeLocal, e1.fileDescription);
						OpenSubModule(MainModule.EventsDrivePadX1, param);
					}
					if (e1.downloadedFileType == DownloadFinishedPlayArgs.FileType.GpsGz)
					{
						GpsParams param = new GpsParams(e1.downloadedFile, eventsManager.deviceSerial, eventsManager.vehicleName);
						OpenSubModule(MainModule.GpsTrackerDrivePad, param);
					}
				};

				ControlExt.SafeInvoke(ParentControl, DoAction, true);
			};
			tmpPlayer.ShowDialog();
		}

		private void SetSshConnectionStatus(Object sender, OperationAsyncArgs e)
		{
			// Re-raised with this model as sender, so listeners see the model rather than the
			// manager.
			if (SshConnectionStatus != null)
			{
				SshConnectionStatus(this, e);
			}
		}

		private void SetSshConnectionLost(Object sender, EventArgs e)
		{
			if (SshConnectionLost != null)
			{
				SshConnectionLost(this, e);
			}
		}
	}
}
