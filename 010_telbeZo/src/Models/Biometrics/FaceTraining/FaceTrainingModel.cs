/*
 * Drives a face-training screen by wrapping a FacesTraining component: it forwards that
 * component's camera, extraction, error and template-count events and passes UI controls into it.
 * Loading starts the users list load, when no single driver was passed, alongside the license
 * check, then reports one status through SendDataStatus. SaveFaces writes each captured template
 * and thumbnail into a per-driver folder and describes them in an XML string. On a station that is
 * not a base station, it then sends the files to the base station through a modal dialog and
 * deletes the local folder. Finally it inserts the XML into the database. Disposal releases both
 * models and, on non-base stations, deletes the templates folder in the background.
 */
using DevExpress.Utils.Win;
using quaviVia.Biometrics.FacesOld;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Fleet.Users.Dashboard;
using telbeZo.Models.Fleet.Users.Edit;
using telbeZo.Models.Terminal.BaseStation;
using telbeZo.Modules.Biometrics.FaceTraining;
using telbeZo.Modules.Fleet.Users.Edit;
using telbeZo.Modules.Terminal.BaseStation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;

namespace telbeZo.Models.Biometrics.FaceTraining
{
	public class FaceTrainingModel : BaseModel
	{
		/// <summary>
		/// Backing delegate for SendDataStatus; it is changed only through the accessors below and
		/// read by OnSendDataStatus.
		/// </summary>
		private EventHandler<LoadDataStatusArgs> sendDataStatusHandler;

		internal event EventHandler<LoadDataStatusArgs> SendDataStatus
		{
			// Combines the new handler and retries with CompareExchange until no other thread
			// replaced the field between the read and the write, so concurrent subscriptions are
			// not lost.
			add
			{
				EventHandler<LoadDataStatusArgs> eventHandler = this.sendDataStatusHandler;
				EventHandler<LoadDataStatusArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<LoadDataStatusArgs> value2 = (EventHandler<LoadDataStatusArgs>)Delegate.Combine(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler<LoadDataStatusArgs>>(ref this.sendDataStatusHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			// Same retry loop as add, using Delegate.Remove.
			remove
			{
				EventHandler<LoadDataStatusArgs> eventHandler = this.sendDataStatusHandler;
				EventHandler<LoadDataStatusArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<LoadDataStatusArgs> value2 = (EventHandler<LoadDataStatusArgs>)Delegate.Remove(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler<LoadDataStatusArgs>>(ref this.sendDataStatusHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// These events subscribe straight to faceModel, so they depend on the constructor having
		/// created it.
		/// </summary>
		internal event EventHandler CameraStarted
		{
			add { faceModel.CameraStarted += value; }
			remove { faceModel.CameraStarted -= value; }
		}

		internal event EventHandler CameraStopped
		{
			add { faceModel.CameraStopped += value; }
			remove { faceModel.CameraStopped -= value; }
		}

		internal event EventHandler FaceExtracted
		{
			add { faceModel.FaceExtracted += value; }
			remove { faceModel.FaceExtracted -= value; }
		}

		internal event EventHandler<quaviVia.Biometrics.FacesOld.ErrorEventArgs> FacesError
		{
			add { faceModel.Error += value; }
			remove { faceModel.Error -= value; }
		}

		internal event EventHandler<FaceTemplateCountChangedEventArgs> TemplateCountChanged
		{
			add { faceModel.TemplateCountChanged += value; }
			remove { faceModel.TemplateCountChanged -= value; }
		}

		/// <summary>
		/// List of users, loaded by LoadingDataAsync only when no single driver was passed, and
		/// reloaded after a user is saved in the edit submodule.
		/// </summary>
		internal telbeZo.Models.Fleet.Users.Dashboard.UsersDashboardModel usersModel { get; private set; }

		private FacesTraining faceModel { get; set; }

		/// <summary>
		/// Write-only setters that hand UI controls to the face component; nothing is kept in this
		/// class.
		/// </summary>
		internal FaceControl FaceControl
		{
			set { faceModel.FaceControl = value; }
		}

		internal FacesCamerasList FacesCamerasList
		{
			set { faceModel.CameraList = value; }
		}

		internal FaceGalleryControlOld FaceGalleryControl
		{
			set { faceModel.FaceGalleryControl = value; }
		}

		// Apresenta parâmetros passados ao módulo.
		internal LoadParams loadParams { get { return (this.Parameter as LoadParams); } }

		/// <summary>
		/// Creates both models, hooks ViewTemplate (unhooked again in OnDisposing) and sets all six
		/// face thresholds to the same value of 20.
		/// </summary>
		public FaceTrainingModel()
		{
			this.usersModel = new UsersDashboardModel();
			this.faceModel = new FacesTraining();
			this.faceModel.ViewTemplate += ViewTemplate;
			this.faceModel.FacesQualityThreshold = 20;
			this.faceModel.FacesSharpnessThreshold = 20;
			this.faceModel.FacesBackgroundUniformityThreshold = 20;
			this.faceModel.FacesConfidenceThreshold = 20;
			this.faceModel.FacesGrayscaleDensityThreshold = 20;
			this.faceModel.FacesLivenessThreshold = 20;
		}

		/// <summary>
		/// Starts the users load and the license check together and awaits both. It checks the
		/// license before the cameras and raises exactly one status: LicenseNotFound,
		/// CamerasNotFound or OK. It returns true only with OK.
		/// </summary>
		protected override async Task<bool> LoadingDataAsync(object param = null)
		{
			Task<bool> usersDataTask = null;
			Task<bool> licenseTask;
			bool hasLicense;
			// Só carrega lista de usuários caso não tenha sido informado algum único usuário.
			if (loadParams == null) { usersDataTask = usersModel.LoadDataAsync(); }
			licenseTask = faceModel.GetLicenseAsync();
			if (usersDataTask != null) { await usersDataTask; }
			hasLicense = await licenseTask;
			if (hasLicense == false)
			{
				OnSendDataStatus(LoadDataStatus.LicenseNotFound);
				return false;
			}
			if (!faceModel.FoundCameras)
			{
				OnSendDataStatus(LoadDataStatus.CamerasNotFound);
				return false;
			}
			OnSendDataStatus(LoadDataStatus.OK);
			return true;
		}

		internal void RunCamera()
		{
			faceModel.RunCamera();
		}

		/// <summary>
		/// Returns whether cameras were found after the refresh.
		/// </summary>
		internal bool RefreshCameraList()
		{
			faceModel.RefreshCameraList();
			return faceModel.FoundCameras;
		}

		internal void ExtractFace()
		{
			faceModel.ExtractFace();
		}

		/// <summary>
		/// Resolves the driver's uid from the users list; when the row is missing or the uid is
		/// empty it returns false and error stays empty.
		/// </summary>
		internal bool SaveFaces(int driverID, out string error)
		{
			error = string.Empty;
			DataRow drvLine = this.usersModel.GetUserLine(driverID);
			if (drvLine == null) { return false; }
			string driverUid = drvLine.GetText("user_uid");
			if (driverUid == string.Empty) { return false; }
			return SaveFaces(driverID, driverUid, out error);
		}

		/// <summary>
		/// Saves for the driver given in the module parameters; returns false when none was given.
		/// </summary>
		internal bool SaveFaces(out string error)
		{
			error = string.Empty;
			if (this.loadParams == null) { return false; }
			return SaveFaces(this.loadParams.driverID, this.loadParams.driverUid, out error);
		}

		/// <summary>
		/// Opens the user edit submodule, with empty parameters when UserLine is null or with the
		/// user's id and name otherwise. It flags the submodule as opened from face training and
		/// hooks its save and face-delete events.
		/// </summary>
		internal void LaunchUserEdit(DataRow UserLine)
		{
			telbeZo.Models.Fleet.Users.Edit.LoadParams loadParams;
			if (UserLine == null)
			{
				loadParams = new telbeZo.Models.Fleet.Users.Edit.LoadParams();
			}
			else
			{
				loadParams = new telbeZo.Models.Fleet.Users.Edit.LoadParams(UserLine.GetValue<int>("user_id").Value,
											UserLine.GetText("full_name"));
			}
			loadParams.isFaceTrainingParent = true;
			OpenSubModule(MainModule.FleetUserEdit, loadParams);
			MainModel mainModel = this.ParentViewModel as MainModel;
			UCMainUserEdit mainUserEdit = mainModel.GetModule(MainModule.FleetUserEdit) as UCMainUserEdit;
			// After a save, reloads the users list and, once loading completes, selects the saved
			// user's row, or clears the selection when no id is given.
			mainUserEdit.UserSaved += (int? userID) =>
			{
				Task<bool> usersDataTask = usersModel.LoadDataAsync();
				usersDataTask.ContinueWith(t =>
				{
					if (userID.HasValue)
					{
						DataRow userLine = usersModel.GetUserLine(userID.Value);
						usersModel.SelectUserLine(userLine);
					}
					else
					{
						usersModel.SelectUserLine(null);
					}
				});
			};
			mainUserEdit.DeleteParentFace += (faceImage) =>
			{
				usersModel.UnsetUserThumbnail(faceImage);
			};
		}

		internal async Task<bool> ReloadUsers()
		{
			return await usersModel.LoadDataAsync();
		}

		/// <summary>
		/// ViewTemplate is unhooked before faceModel is disposed. The folder delete runs on a
		/// background task and ignores any error, so disposal is not held up or broken by files
		/// still in use.
		/// </summary>
		protected override void OnDisposing()
		{
			this.usersModel.Dispose();
			this.faceModel.ViewTemplate -= ViewTemplate;
			this.faceModel.Dispose();
			// Se a estação não for uma estação base, exclui arquivos temporários gerados no local de destino dos templates.
			if (GlobalSettings.C_IS_BASE_STATION == false)
			{
				string templatesFolder = PathSettings.BiometricFolder.GetSettings();
				if (Directory.Exists(templatesFolder))
				{
					Task.Factory.StartNew(() =>
					{
						try
						{
							Directory.Delete(templatesFolder, true);
						}
						catch { }
					});
				}
			}
			base.OnDisposing();
		}

		/// <summary>
		/// Saves every captured template for one driver and returns false with a message on
		/// failure.
		/// </summary>
		private bool SaveFaces(int driverID, string driverGuid, out string error)
		{
			error = string.Empty;
			// Takes a snapshot of the current templates; with none it returns false and leaves
			// error empty.
			List<FaceTemplate> faceTemplates = this.faceModel.FaceTemplates.ToList();
			if (faceTemplates.Count == 0) { return false; }
			// The path is plain concatenation of the setting, the upper-cased uid and a backslash,
			// so the setting must already end with a separator.
			string driverFolder = PathSettings.BiometricFolder.GetSettings() + driverGuid.ToUpper() + "\\";
			if (!Directory.Exists(driverFolder))
			{
				try
				{
					Directory.CreateDirectory(driverFolder);
				}
				catch (Exception ex)
				{
					error = ex.Message;
					return false;
				}
			}
			StringWriter sw = new StringWriter();
			XmlTextWriter xtw = new XmlTextWriter(sw);
			string facesXml = string.Empty;
			// Tamanho da miniatura do rosto.
			Size faceSize = new Size(200, 150);
			// Caso não seja estação base, preenche lista de arquivos a transferir para a estação base.
			List<TransferInfoFile> fileTransferList = null;
			// The list exists only on non-base stations; every Add is behind the same check, so it
			// is never used while null.
			if (GlobalSettings.C_IS_BASE_STATION == false)
			{
				fileTransferList = new List<TransferInfoFile>();
			}
			string templateUid;
			string templateFile;
			string thumbFile;
			try
			{
				xtw.WriteStartElement("ROOT");
				foreach (FaceTemplate template in faceTemplates)
				{
					// Each template gets a new upper-case GUID shared by its two files, for
					// example "<GUID>.face" and "<GUID>.jpg".
					templateUid = Guid.NewGuid().ToString().ToUpper();
					templateFile = driverFolder + templateUid + ".face";
					thumbFile = driverFolder + templateUid + ".jpg";
					// A failed save is turned into an exception so the catch below closes the
					// writers and returns the message.
					if (template.SaveTemplate(templateFile, thumbFile, faceSize, out error) == false)
					{
						throw new Exception(error);
					}
					if (GlobalSettings.C_IS_BASE_STATION == false)
					{
						// Each file is listed with its path relative to the biometric folder
						// ("<UID>\<GUID>.face"), its local folder, its name and its type.
						fileTransferList.Add(new TransferInfoFile(driverGuid.ToUpper() + "\\" + templateUid + ".face",
																  driverFolder,
																  templateUid + ".face",
																  FileTransferType.FaceTemplate,
																  false));
						fileTransferList.Add(new TransferInfoFile(driverGuid.ToUpper() + "\\" + templateUid + ".jpg",
																  driverFolder,
																  templateUid + ".jpg",
																  FileTransferType.FaceThumbnail,
																  false));
					}
					// Builds one "faces" element per template under ROOT, carrying the two file
					// names, the quality and the GUID.
					xtw.WriteStartElement("faces");
					xtw.WriteStartAttribute("template_file_name");
					xtw.WriteString(templateUid + ".face");
					xtw.WriteEndAttribute();
					xtw.WriteStartAttribute("image_file_name");
					xtw.WriteString(templateUid + ".jpg");
					xtw.WriteEndAttribute();
					xtw.WriteStartAttribute("face_quality");
					xtw.WriteString(template.Quality.ToString());
					xtw.WriteEndAttribute();
					xtw.WriteStartAttribute("template_uid");
					xtw.WriteString(templateUid);
					xtw.WriteEndAttribute();
					xtw.WriteEndElement();
				}
				xtw.WriteEndElement();
				// The XML text is taken before the writers are closed.
				facesXml = sw.ToString();
			}
			catch (Exception ex)
			{
				error = ex.Message;
				xtw.Close();
				sw.Close();
				return false;
			}
			xtw.Close();
			sw.Close();
			// Se a estação não for uma estação base, chama método para efetuar transferência de arquivos para estação base.
			if (GlobalSettings.C_IS_BASE_STATION == false)
			{
				// Fecha caso a janela de aguardo esteja aberta.
				WaitManager.CloseForm();
				// Cria controle de transferência de arquivos.
				UCTerminalTransfer ucTransfer = new UCTerminalTransfer();
				ucTransfer.FileTransferList = fileTransferList;
				// Host da estação base.
				ucTransfer.IpAddress = MainSettings.BaseStationHost;
				// Porta indicada no ini do terminal.
				ucTransfer.Port = MainSettings.BaseStationPortTerminals;
				// Chama método para exibir informações do destino na janela.
				ucTransfer.OnTransitionCompleted();
				// Exibe janela de transferência.
				ucTransfer.ShowDialog();
				// TransferOK is a static flag read after the modal dialog closes. The local folder
				// is deleted whatever the outcome, and a failed transfer returns false with an
				// empty error and no database insert.
				bool transferOK = UCTerminalTransfer.TransferOK;
				if (Directory.Exists(driverFolder))
				{
					try
					{
						Directory.Delete(driverFolder, true);
					}
					catch { }
				}
				if (transferOK == false) { return false; }
			}
			// Inserts the logged-in user's id, the driver id and the XML; on success it stops the
			// camera and calls the caller's refresh callback if one was given.
			bool inserted = DbFaceTraining.InsertFaces(new List<object> { MainSettings.UserID, driverID, facesXml });
			if (inserted)
			{
				this.faceModel.StopCamera(true);
				if (loadParams != null)
				{
					if (loadParams.OnRefreshDriverFaces != null)
					{
						loadParams.OnRefreshDriverFaces();
					}
				}
			}
			return inserted;
		}

		/// <summary>
		/// Shows the template picked in the face component in a flyout anchored at the top.
		/// </summary>
		private void ViewTemplate(object sender, FaceTemplateEventArgs e)
		{
			UCShowFaceTemplate ucShowFaceTemplate = new UCShowFaceTemplate();
			ucShowFaceTemplate.FaceTemplate = e.template;
			ucShowFaceTemplate.ShowFlyout(PopupToolWindowAnchor.Top, PopupToolWindowAnimation.Fade);
		}

		private void OnSendDataStatus(LoadDataStatus status)
		{
			if (this.sendDataStatusHandler != null) { this.sendDataStatusHandler(this, new LoadDataStatusArgs(status)); }
		}
	}

	/// <summary>
	/// Carries one load status to SendDataStatus subscribers.
	/// </summary>
	internal class LoadDataStatusArgs : EventArgs
	{
		public LoadDataStatus status { get; private set; }

		public LoadDataStatusArgs(LoadDataStatus status) { this.status = status; }
	}

	/// <summary>
	/// Single driver passed to the module: when present, LoadingDataAsync skips the users list, and
	/// the parameterless SaveFaces uses this id and uid. OnRefreshDriverFaces is called after a
	/// successful insert.
	/// </summary>
	internal class LoadParams
	{
		public int driverID { get; private set; }

		public string driverName { get; private set; }

		public string driverUid { get; private set; }

		public Action OnRefreshDriverFaces = null;

		public LoadParams(int driverID, string driverName, string driverUid)
		{
			this.driverID = driverID;
			this.driverName = driverName;
			this.driverUid = driverUid;
		}
	}
}
