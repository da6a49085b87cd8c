/*
 * Recognizes drivers by face: an async load reads face rows from the database and a license lookup
 * in parallel, then gathers template files and opens them in the wrapped FacesRecognition engine,
 * reporting the first failing step through SendDataStatus. On the base station only files already
 * on disk are used; elsewhere missing templates and thumbnails are first fetched from the base
 * station, by a transfer dialog or a socket. Camera and error events pass straight through to the
 * engine, while its match results are mapped back to a face row and raised as DriverRecognized or
 * DriverUnrecognized. Disposal unhooks and disposes the engine.
 */
namespace telbeZo.Models.Biometrics.FaceRecognition {
    using DataSets;
    using quaviVia.Biometrics.FacesOld;
    using quaviVia.Settings;
    using telbeZo.Common;
    using telbeZo.Models.Terminal.BaseStation;
    using telbeZo.Modules.Terminal.BaseStation;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Wraps FacesRecognition for the welvovia: loads templates, forwards camera events and
    /// turns match results into recognized or unrecognized events.
    /// </summary>
    public class FaceRecognitionModel : BaseModel {
        /// <summary>
        /// Backing delegate for SendDataStatus; OnSendDataStatus raises it only when someone has
        /// subscribed.
        /// </summary>
        private EventHandler<LoadDataStatusArgs> sendDataStatusHandler;
        /// <summary>
        /// Backing delegates for DriverRecognized and DriverUnrecognized; MatchResults does nothing
        /// unless both are set, so a consumer must subscribe to both events or every match result
        /// is dropped.
        /// </summary>
        private EventHandler<RecognizeDriverArgs> driverRecognizedHandler;
        private EventHandler driverUnrecognizedHandler;
        /// <summary>
        /// Engine created in the constructor; the camera, error and setter members forward to it,
        /// and OnDisposing disposes it.
        /// </summary>
        private FacesRecognition faceModel;

        public FaceRecognitionModel() {
            // DataSource must be set before loading, since FacesSource reads its UsersFaces table.
            base.DataSource = new FleetUsers();
            this.faceModel = new FacesRecognition(true);
            // Match results go to MatchResults from here until OnDisposing removes the same
            // handler.
            this.faceModel.MatchingResults += new EventHandler<MatchingResultsEventArgs>(this.MatchResults);
            // All six thresholds get the same value, 20, before any templates are opened.
            this.faceModel.FacesQualityThreshold = 20;
            this.faceModel.FacesSharpnessThreshold = 20;
            this.faceModel.FacesBackgroundUniformityThreshold = 20;
            this.faceModel.FacesConfidenceThreshold = 20;
            this.faceModel.FacesGrayscaleDensityThreshold = 20;
            this.faceModel.FacesLivenessThreshold = 20;
        }

        protected override async Task<bool> LoadingDataAsync(object param = null) {
            List<object> dbList = new List<object>();
            dbList.Add(DBNull.Value);
            // Both tasks start before either is awaited, so the database load and the license
            // lookup run at the same time.
            Task<bool> loadFacesTask = DbFaceRecognition.LoadFaces(this.FacesSource, dbList);
            Task<bool> licenseTask = this.faceModel.GetLicenseAsync();
            await loadFacesTask;
            bool licenseFound = await licenseTask;
            // Checks run in the order license, templates, cameras; the first failure is reported
            // and ends the load with false, and OK is sent only when all three pass.
            if (!licenseFound) {
                this.OnSendDataStatus(LoadDataStatus.LicenseNotFound);
                return false;
            }
            // LoadTemplates reads FacesSource, so it has to run after the face rows have been
            // loaded above.
            if (!this.LoadTemplates()) {
                this.OnSendDataStatus(LoadDataStatus.TemplatesNotFound);
                return false;
            }
            if (!this.faceModel.FoundCameras) {
                this.OnSendDataStatus(LoadDataStatus.CamerasNotFound);
                return false;
            }
            this.OnSendDataStatus(LoadDataStatus.OK);
            return true;
        }

        internal void RunCamera() {
            this.faceModel.RunCamera();
        }

        /// <summary>
        /// Rescans cameras and returns the same FoundCameras flag that LoadingDataAsync checks.
        /// </summary>
        internal bool RefreshCameraList() {
            this.faceModel.RefreshCameraList();
            return this.faceModel.FoundCameras;
        }

        internal void RecognizeFace() {
            this.faceModel.RecognizeFace();
        }

        /// <summary>
        /// Finds the face row whose template_file_name equals the matcher's result id; returns null
        /// when none matches and the first row when several do.
        /// </summary>
        private DataRow GetDriverRow(string templateName) => 
            (from Line in this.FacesSource.AsEnumerable()
                where Line.GetText("template_file_name") == templateName
                select Line).ToList<DataRow>().FirstOrDefault<DataRow>();

        /// <summary>
        /// Builds the path BiometricFolder + user_guid + backslash + image_file_name and returns a
        /// 100 by 75 pixel copy of that image; a missing file or any load error yields null.
        /// </summary>
        private static Image GetDriverThumbnail(DataRow driverRow) {
            try {
                string filePath = PathSettingsExt.GetSettings(PathSettings.BiometricFolder) + driverRow.GetText("user_guid") + @"\" + driverRow.GetText("image_file_name");
                if (!File.Exists(filePath)) {
                    // Sends a missing file into the catch below, so it gives null like any other
                    // failure.
                    throw new Exception();
                }
                // The source image is disposed once the resized Bitmap is made, so the file is not
                // held open and the caller gets only the copy.
                using (Image image = Image.FromFile(filePath)) {
                    return new Bitmap(image, new Size(100, 0x4b));
                }
            }
            catch {
                return null;
            }
        }

        /// <summary>
        /// Returns the local thumbnail when present; otherwise downloads it from the base station
        /// into the user's folder and loads it, returning null if the connection, the folder
        /// creation or the download fails.
        /// </summary>
        private static Image GetDriverThumbnailTerminal(DataRow driverRow) {
            ClientSocket socket;
            string str = PathSettingsExt.GetSettings(PathSettings.BiometricFolder) + driverRow.GetText("user_guid") + @"\" + driverRow.GetText("image_file_name");
            if (File.Exists(str)) {
                return GetDriverThumbnail(driverRow);
            }
            socket = new ClientSocket {
                IpAddress = MainSettings.BaseStationHost,
                Port = MainSettings.BaseStationPortTerminals
            };
            // Every path after a successful Connect calls Disconnect before returning.
            if (!socket.Connect()) {
                return null;
            }
            str = PathSettingsExt.GetSettings(PathSettings.BiometricFolder) + driverRow.GetText("user_guid") + @"\";
            if (!Directory.Exists(str)) {
                try {
                    Directory.CreateDirectory(str);
                }
                catch {
                    socket.Disconnect();
                    return null;
                }
            }
            str = str + driverRow.GetText("image_file_name");
            // The remote name is relative: user_guid G and image_file_name f.jpg give G\f.jpg,
            // while the local target is BiometricFolder followed by that same relative path.
            string filename = driverRow.GetText("user_guid") + @"\" + driverRow.GetText("image_file_name");
            if (!socket.GetFaceThumbnailFile(filename, str)) {
                socket.Disconnect();
                return null;
            }
            socket.Disconnect();
            // GetDriverThumbnail checks the file again, so a download that leaves no file still
            // yields null.
            return GetDriverThumbnail(driverRow);
        }

        /// <summary>
        /// Returns full paths of the template files that exist on disk, one per face row; rows
        /// whose file is missing are skipped, so the list can be shorter than the table or empty.
        /// </summary>
        private List<string> GetTemplateFiles() {
            List<string> list = new List<string>();
            foreach (DataRow row in this.FacesSource.Rows) {
                string filePath = PathSettingsExt.GetSettings(PathSettings.BiometricFolder) + row.GetText("user_guid") + @"\" + row.GetText("template_file_name");
                if (File.Exists(filePath)) {
                    list.Add(filePath);
                }
            }
            return list;
        }

        /// <summary>
        /// Queues every template missing on disk for download from the base station, runs the
        /// transfer dialog only when something is missing, then rescans the disk with
        /// GetTemplateFiles.
        /// </summary>
        private List<string> GetTemplateFilesTerminal() {
            string folderPath;
            string fileName;
            string sourceFile;
            // The wait form is closed before the modal transfer dialog can be shown.
            WaitManager.CloseForm();
            List<TransferInfoFile> filesTransfer = new List<TransferInfoFile>();
            foreach (DataRow row in this.FacesSource.Rows) {
                folderPath = PathSettingsExt.GetSettings(PathSettings.BiometricFolder) + row.GetText("user_guid") + @"\";
                fileName = row.GetText("template_file_name");
                if (!File.Exists(folderPath + fileName)) {
                    sourceFile = row.GetText("user_guid") + @"\" + row.GetText("template_file_name");
                    // The source is relative to the base station, user_guid\template_file_name;
                    // the file lands in the local user folder under the same name.
                    filesTransfer.Add(new TransferInfoFile(sourceFile, folderPath, fileName, FileTransferType.FaceTemplate, true));
                }
            }
            if (filesTransfer.Count != 0) {
                UCTerminalTransfer userControl = new UCTerminalTransfer();
                userControl.FileTransferList = filesTransfer;
                userControl.IpAddress = MainSettings.BaseStationHost;
                userControl.Port = MainSettings.BaseStationPortTerminals;
                userControl.OnTransitionCompleted();
                // ShowDialog blocks until the transfer ends; the static TransferOK then tells
                // whether it worked.
                userControl.ShowDialog();
                // A failed transfer returns an empty list even if some templates were already
                // local, which LoadTemplates turns into TemplatesNotFound.
                if (!UCTerminalTransfer.TransferOK) {
                    return new List<string>();
                }
                return this.GetTemplateFiles();
            }
            return this.GetTemplateFiles();
        }

        /// <summary>
        /// Returns false when there are no face rows or no template files are found; otherwise
        /// opens every found template in the engine. The base station reads only its own disk,
        /// while other installs first fetch missing files.
        /// </summary>
        private bool LoadTemplates() {
            if (this.FacesSource.Rows.Count == 0) {
                return false;
            }
            List<string> templatesFileName = GlobalSettings.C_IS_BASE_STATION ? this.GetTemplateFiles() : this.GetTemplateFilesTerminal();
            if (templatesFileName.Count == 0) {
                return false;
            }
            this.faceModel.OpenTemplates(templatesFileName);
            return true;
        }

        /// <summary>
        /// Uses only the first match result. With no results, or a result whose id matches no face
        /// row, DriverUnrecognized is raised; a found row yields its full_name, the score and a
        /// thumbnail that may be null.
        /// </summary>
        private void MatchResults(object sender, MatchingResultsEventArgs e) {
            if ((this.driverRecognizedHandler != null) && (this.driverUnrecognizedHandler != null)) {
                Image driverFace;
                if (e.MatchingResults.Count == 0) {
                    this.driverUnrecognizedHandler(this, EventArgs.Empty);
                    return;
                }
                MatchingResult result = e.MatchingResults[0];
                DataRow driverRow = this.GetDriverRow(result.id);
                if (driverRow != null) {
                    string driverName = driverRow.GetText("full_name");
                    int score = result.score;
                    // Off the base station this may open a socket and download the image, all
                    // inside the engine's event callback.
                    driverFace = GlobalSettings.C_IS_BASE_STATION ? GetDriverThumbnail(driverRow) : GetDriverThumbnailTerminal(driverRow);
                    this.driverRecognizedHandler(this, new RecognizeDriverArgs(driverName, score, driverFace));
                    return;
                }
                this.driverUnrecognizedHandler(this, EventArgs.Empty);
            }
        }

        private void OnSendDataStatus(LoadDataStatus status) {
            if (this.sendDataStatusHandler != null) {
                this.sendDataStatusHandler(this, new LoadDataStatusArgs(status));
            }
        }

        /// <summary>
        /// Unhooks and disposes the engine, then, when not on the base station, deletes the whole
        /// biometric folder in a background task, so templates and thumbnails downloaded earlier
        /// must be fetched again.
        /// </summary>
        protected override void OnDisposing() {
            this.faceModel.MatchingResults -= new EventHandler<MatchingResultsEventArgs>(this.MatchResults);
            this.faceModel.Dispose();
            if (!GlobalSettings.C_IS_BASE_STATION) {
                Action action = null;
                string templatesFolder = PathSettingsExt.GetSettings(PathSettings.BiometricFolder);
                if (Directory.Exists(templatesFolder)) {
                    TaskFactory factory = Task.Factory;
                    if (action == null) {
                        // Any delete failure is swallowed; nothing awaits this task.
                        action = delegate {
                            try {
                                Directory.Delete(templatesFolder, true);
                            }
                            catch {
                            }
                        };
                    }
                    factory.StartNew(action);
                }
            }
            base.OnDisposing();
        }

        /// <summary>
        /// Camera and error subscriptions are not stored here; they are added to and removed from
        /// the engine itself.
        /// </summary>
        internal event EventHandler CameraStarted {
            add {
                this.faceModel.CameraStarted += value;
            }
            remove {
                this.faceModel.CameraStarted -= value;
            }
        }

        internal event EventHandler CameraStopped {
            add {
                this.faceModel.CameraStopped += value;
            }
            remove {
                this.faceModel.CameraStopped -= value;
            }
        }

        /// <summary>
        /// Lock-free add and remove: combine or remove the handler against a snapshot and retry
        /// with CompareExchange until no other thread changed the field in between.
        /// </summary>
        internal event EventHandler DriverUnrecognized {
            add {
                EventHandler handler2;
                EventHandler driverUnrecognized = this.driverUnrecognizedHandler;
                do {
                    handler2 = driverUnrecognized;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    driverUnrecognized = Interlocked.CompareExchange<EventHandler>(ref this.driverUnrecognizedHandler, handler3, handler2);
                }
                while (driverUnrecognized != handler2);
            }
            remove {
                EventHandler handler2;
                EventHandler driverUnrecognized = this.driverUnrecognizedHandler;
                do {
                    handler2 = driverUnrecognized;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    driverUnrecognized = Interlocked.CompareExchange<EventHandler>(ref this.driverUnrecognizedHandler, handler3, handler2);
                }
                while (driverUnrecognized != handler2);
            }
        }

        /// <summary>
        /// Same compare-and-retry pattern as DriverUnrecognized.
        /// </summary>
        internal event EventHandler<RecognizeDriverArgs> DriverRecognized {
            add {
                EventHandler<RecognizeDriverArgs> handler2;
                EventHandler<RecognizeDriverArgs> driverRecognized = this.driverRecognizedHandler;
                do {
                    handler2 = driverRecognized;
                    EventHandler<RecognizeDriverArgs> handler3 = (EventHandler<RecognizeDriverArgs>) Delegate.Combine(handler2, value);
                    driverRecognized = Interlocked.CompareExchange<EventHandler<RecognizeDriverArgs>>(ref this.driverRecognizedHandler, handler3, handler2);
                }
                while (driverRecognized != handler2);
            }
            remove {
                EventHandler<RecognizeDriverArgs> handler2;
                EventHandler<RecognizeDriverArgs> driverRecognized = this.driverRecognizedHandler;
                do {
                    handler2 = driverRecognized;
                    EventHandler<RecognizeDriverArgs> handler3 = (EventHandler<RecognizeDriverArgs>) Delegate.Remove(handler2, value);
                    driverRecognized = Interlocked.CompareExchange<EventHandler<RecognizeDriverArgs>>(ref this.driverRecognizedHandler, handler3, handler2);
                }
                while (driverRecognized != handler2);
            }
        }

        internal event EventHandler<quaviVia.Biometrics.FacesOld.ErrorEventArgs> FacesError {
            add {
                this.faceModel.Error += value;
            }
            remove {
                this.faceModel.Error -= value;
            }
        }

        /// <summary>
        /// Same compare-and-retry pattern as DriverUnrecognized.
        /// </summary>
        internal event EventHandler<LoadDataStatusArgs> SendDataStatus {
            add {
                EventHandler<LoadDataStatusArgs> handler2;
                EventHandler<LoadDataStatusArgs> sendDataStatus = this.sendDataStatusHandler;
                do {
                    handler2 = sendDataStatus;
                    EventHandler<LoadDataStatusArgs> handler3 = (EventHandler<LoadDataStatusArgs>) Delegate.Combine(handler2, value);
                    sendDataStatus = Interlocked.CompareExchange<EventHandler<LoadDataStatusArgs>>(ref this.sendDataStatusHandler, handler3, handler2);
                }
                while (sendDataStatus != handler2);
            }
            remove {
                EventHandler<LoadDataStatusArgs> handler2;
                EventHandler<LoadDataStatusArgs> sendDataStatus = this.sendDataStatusHandler;
                do {
                    handler2 = sendDataStatus;
                    EventHandler<LoadDataStatusArgs> handler3 = (EventHandler<LoadDataStatusArgs>) Delegate.Remove(handler2, value);
                    sendDataStatus = Interlocked.CompareExchange<EventHandler<LoadDataStatusArgs>>(ref this.sendDataStatusHandler, handler3, handler2);
                }
                while (sendDataStatus != handler2);
            }
        }

        /// <summary>
        /// Write-only passthroughs that hand the display control and the camera list to the engine.
        /// </summary>
        internal FaceControl FaceControl {
            set {
                this.faceModel.FaceControl = value;
            }
        }

        internal FacesCamerasList FacesCamerasList {
            set {
                this.faceModel.CameraList = value;
            }
        }

        /// <summary>
        /// The UsersFaces table of the FleetUsers data set; LoadingDataAsync fills it, and the
        /// template, thumbnail and lookup methods read it.
        /// </summary>
        private DataTable FacesSource =>
            base.DataSource.Tables["UsersFaces"];
    }
}
