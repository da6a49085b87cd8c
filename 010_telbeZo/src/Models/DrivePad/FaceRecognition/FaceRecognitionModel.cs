/*
 * Wraps a face-recognition engine for a driver pad. Loading fetches a license, checks a MySQL
 * database and a face-recognition server, creates a FaceManager bound to a stream player, and
 * turns its match results into driver names and thumbnails that are raised as events.
 * LoadingDataAsync creates faceManager, so until it has done so, Stream, StartRecognition and
 * StopRecognition return silently. The connection manager comes from a FaceRecognitionParams set
 * as Parameter, while the stream player arrives through a FaceManagerParams passed to loading. The
 * company id read from the database is shared state handed to the FaceManager constructor, so the
 * database check must finish before the manager is built.
 */
using quaviVia;
using quaviVia.Biometrics.Faces;
using quaviVia.Biometrics.FacesOld;
using quaviVia.DrivePad.Connection;
using quaviVia.DrivePad.Modules.FaceRecognition;
using quaviVia.DrivePad.Modules.Stream;
using quaviVia.ExternalComponents;
using telbeZo.Models.DrivePad.Base;
using telbeZo.Models.DrivePad.Settings;
using Devart.Data.MySql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using quaviVia.Settings;

namespace telbeZo.Models.DrivePad.FaceRecognition
{
    public class FaceRecognitionModel : DrivePadConnectionModel
    {
        #region Classes
        /// <summary>
        /// Carries the stream player control into LoadingDataAsync as its param; any other object
        /// there makes loading return false.
        /// </summary>
        internal class FaceManagerParams
        {
            public StreamPlayerControl streamPlayerControl { get; private set; }
            public FaceManagerParams(StreamPlayerControl streamPlayerControl)
            {
                this.streamPlayerControl = streamPlayerControl;
            }
        }
        #endregion

        #region Events
        internal event EventHandler<DataLoadedArgs> DataLoaded;
        internal event EventHandler StreamStarted;
        internal event EventHandler RecognitionStarted;
        internal event EventHandler RecognitionFinished;
        internal event EventHandler<RecognizeFaceArgs> FaceRecognized;
        internal event EventHandler<RecognizeAllFacesArgs> FaceRecognizedAll;
        internal event EventHandler FaceUnrecognized;
        #endregion

        #region Properties
        /// <summary>
        /// False until loading has created the face manager; after that it mirrors the manager's
        /// capturing flag.
        /// </summary>
        internal bool capturing
        {
            get { return faceManager != null ? faceManager.isCapturing : false; }
        }

        /// <summary>
        /// Maps the driver side to an index: 0 means driver on left, any other value set means
        /// right and reads back as 1. Setting it also reassigns the params to an existing manager
        /// so the change reaches it; before loading, the value is only stored and passed in at
        /// construction.
        /// </summary>
        internal int DriverPosition
        {
            get
            {
                return faceParams.DriverOnLeft ? 0 : 1;
            }
            set
            {
                if (value == 0)//Driver on left
                {
                    faceParams.DriverOnLeft = true;
                }
                else
                {
                    faceParams.DriverOnLeft = false;
                }

                if (faceManager != null)
                {
                    faceManager.FaceParams = faceParams;
                }
            }
        }
        #endregion

        #region Variables    
        /// <summary>
        /// Created by the first load that passes the database check and reused by later loads; null
        /// until then.
        /// </summary>
        private FaceManager faceManager;
        
        private License faceLicense;
        private FaceParams faceParams;
        /// <summary>
        /// Stays null unless the database returns a nonzero company_id; passed to the FaceManager
        /// constructor.
        /// </summary>
        private int? serverCompanyID;
        #endregion Variables

        #region Constructor

        public FaceRecognitionModel()
           : base()
        {
            faceLicense = new License();

            faceParams = new FaceParams();
            faceParams.VerifyDriverQuadrant = false; //Do not use Driver Quadrant
            faceParams.FacesQualityThreshold = 20; //very low threshold
        }
        /// <summary>
        /// Null unless Parameter is a FaceRecognitionParams, which makes LoadingDataAsync return
        /// false at its first check.
        /// </summary>
        protected override ConnectionManager connectionManager
        {
            get
            {
                FaceRecognitionParams param = Parameter as FaceRecognitionParams;
                return param != null ? param.connectionManager : null;
            }
        }
        #endregion Constructor

        #region Methods

        #region Loading
        /// <summary>
        /// Fetches the license and checks the database in parallel, then builds the manager and in
        /// parallel tests the face server and initializes the engine. The license result is awaited
        /// but does not decide the outcome. DataLoaded is raised on the database and server
        /// outcomes, but not on the two early returns for a missing connection manager or wrong
        /// param.
        /// </summary>
        protected override async Task<bool> LoadingDataAsync(Object param = null)
        {
            if (connectionManager == null) return false;

            FaceManagerParams managerParams = param as FaceManagerParams;
            if (managerParams == null) return false;

            Task<bool> licenseTask = faceLicense.GetLicenseAsync();
            Task<bool> testDatabase = TestServerDatabaseConnection();

            await licenseTask;

            // Awaiting this also ensures serverCompanyID has been written on the worker thread
            // before it is passed to the FaceManager below.
            if (!await testDatabase)
            {
                OnDataLoaded(false);
                WriteError("Error", "Unable to connect to Brivedor Cloud Database");
                return false;
            }

            // Handlers are attached only when the manager is created, so repeated loads do not
            // subscribe twice.
            if (faceManager == null)
            {
                faceManager = new FaceManager(connectionManager, faceParams, managerParams.streamPlayerControl, DrivePadSettings.FaceRecognitionServerHost, DrivePadSettings.FaceRecognitionServerPort, DrivePadSettings.FaceRecognitionServerAdminPort, serverCompanyID);
                faceManager.WaitShow += WaitShow;
                faceManager.WaitClose += WaitClose;
                faceManager.Error += WriteError;

                faceManager.StreamStarted += OnStreamStarted;
                faceManager.RecognitionStarted += OnRecognitionStarted;
                faceManager.RecognitionFinished += MatchResults;
            }

            // TestServerFaces calls into faceManager, so it can only start once the manager
            // exists.
            Task<bool> testFaces = TestServerFaces();
            Task initialization = faceManager.InitializeEngineAsync();

            bool faceServerConnected = await testFaces;
            // Both tasks are awaited before the server result is checked, so the engine has
            // finished initializing on every return past this point.
            await initialization;

            if (!faceServerConnected)
            {
                OnDataLoaded(false);
                WriteError("Error", "Unable to connect to Brivedor Face Recognition Server");
                return (false);
            }

            OnDataLoaded(true);
            return (true);
        }

        /// <summary>
        /// Starts streaming in entrance mode; does nothing before loading.
        /// </summary>
        internal void Stream()
        {
            if (faceManager == null) return;

            faceManager.Stream(StreamModes.Entrance);
        }

        internal void StartRecognition()
        {
            if (faceManager == null) return;

            faceManager.StartRecognition();
        }

        internal void StopRecognition()
        {
            if (faceManager == null) return;

            faceManager.StopRecognition();
        }
        #endregion

        #region Web Service

        /// <summary>
        /// Detaches every handler attached in LoadingDataAsync before disposing the manager, so the
        /// manager cannot call back into this model afterwards. The license is disposed even if
        /// loading never ran, since the constructor creates it.
        /// </summary>
        protected override void OnDisposing()
        {
            faceLicense.Dispose();
            if (faceManager != null)
            {
                faceManager.WaitShow -= WaitShow;
                faceManager.WaitClose -= WaitClose;
                faceManager.Error -= WriteError;
                faceManager.StreamStarted -= OnStreamStarted;
                faceManager.RecognitionStarted -= OnRecognitionStarted;
                faceManager.RecognitionFinished -= MatchResults;
                faceManager.Dispose();
            }
        }

        /// <summary>
        /// Runs on a worker task: opens a connection, reads the company id for
        /// MainSettings.LocationGuid into serverCompanyID, and closes it. Returns false when the
        /// connection cannot open or the lookup fails.
        /// </summary>
        private Task<bool> TestServerDatabaseConnection()
        {
            Task<bool> process = Task.Factory.StartNew<bool>(delegate
            {
                MySqlConnectionEx myConn = GetMySqlConnection();
                if (myConn == null) return false;

                bool value = GetBiometricDetailsFromServer(myConn, MainSettings.LocationGuid, ref serverCompanyID);

                myConn.Close();

                return value;
            });
            return process;
        }

        /// <summary>
        /// Runs the manager's blocking connection check on a worker task; the error message is
        /// dropped and only the bool is kept.
        /// </summary>
        private Task<bool> TestServerFaces()
        {
            Task<bool> process = Task.Factory.StartNew<bool>(delegate
            {
                string errorMsg;
                return faceManager.CheckServerConnection(out errorMsg);
            });
            return process;
        }
        #endregion

        #region Recognition

        /// <summary>
        /// Raises RecognitionFinished first in every case. Null results stop there; an empty list
        /// raises FaceUnrecognized. Only match ids found in the database become entries, each with
        /// a thumbnail that may be null. Example: three matches where one id has no driver row give
        /// a list of two; the first goes to FaceRecognized, both to FaceRecognizedAll. If the
        /// connection cannot open, no recognized or unrecognized event is raised.
        /// </summary>
        private void MatchResults(object sender, MatchingResultsEventArgs e)
        {
            OnRecognitionFinished();

            if (e.MatchingResults == null) return;

            if (e.MatchingResults.Count > 0)
            {
                MySqlConnectionEx myConn = GetMySqlConnection();
                if (myConn == null) return;

                List<RecognizeFaceArgs> list = new List<RecognizeFaceArgs>();
                string driverUid, driverName;
                Image face;
                foreach (MatchingResult matchingResult in e.MatchingResults)
                {
                    if (GetWinnerDetailsFromServer(myConn, matchingResult.id, out driverUid, out driverName))
                    {
                        face = GetWinnerThumbnailFromLocal(matchingResult.id, driverUid);
                        list.Add(new RecognizeFaceArgs(driverName, matchingResult.score, face));
                    }
                }

                myConn.Close();
                if (list.Count > 0)
                {
                    // The first match, in the manager's order, that resolved to a driver.
                    OnFaceRecognized(list[0]);
                    OnFaceRecognizedAll(new RecognizeAllFacesArgs(list));
                }
                else
                {
                    OnFaceUnrecognized();
                }
            }
            else
            {
                OnFaceUnrecognized();
            }
        }

        /// <summary>
        /// Returns an open connection that the caller must close, or null after closing one that
        /// failed to open.
        /// </summary>
        private static MySqlConnectionEx GetMySqlConnection()
        {
            MySqlConnectionEx myConn = new MySqlConnectionEx(
                   MainSettings.MySqlHost,
                   MainSettings.MySqlPort,
                   MainSettings.MySqlUser,
                   MainSettings.MySqlPassword,
                   MainSettings.MySqlDatabase);

            string error;
            if (!myConn.TryOpen(out error))
            {
                myConn.Close();
                return null;

            }
            return myConn;
        }

        /// <summary>
        /// Calls the stored procedure with the location id stripped of hyphens plus an empty second
        /// argument. Any exception or empty result returns false; a company_id of 0 leaves
        /// serverCompanyID unchanged but still returns true.
        /// </summary>
        private static bool GetBiometricDetailsFromServer(MySqlConnectionEx myConn, string locationUid, ref int? serverCompanyID)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(":locationUid, ");
            strSQL.Append("''");

            MySqlCommand command = new MySqlCommand();
            command.CommandType = CommandType.Text;
            command.Connection = myConn;
            command.CommandText = "CALL FaceRecognition_GetBiographicData (" + strSQL.ToString() + ")";
            command.Parameters.AddWithValue("locationUid", locationUid.Replace("-", ""));
            MySqlDataReader objResult = null;
            bool retValue = true;
            try
            {
                objResult = command.ExecuteReader();
                // Throwing here sends the no-row case into the catch, so it returns false like any
                // database error.
                if(!objResult.Read()) throw new Exception();

                int companyID = quaviVia.Settings.Conversion.ToInteger(objResult["company_id"], 0);
                if (companyID != 0)
                    serverCompanyID = companyID;
            }
            catch
            {
                retValue = false;
            }

            if (objResult != null) objResult.Close();

            return retValue;
        }

        /// <summary>
        /// On success driverName is the first and last names joined by one space. On an empty
        /// result or error it returns false, and the outs stay empty unless they were set before
        /// the failure.
        /// </summary>
        private static bool GetWinnerDetailsFromServer(MySqlConnectionEx myConn, string matchingId, out string driverUid, out string driverName)
        {
            driverUid = string.Empty;
            driverName = string.Empty;
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(":matchingId");

            MySqlCommand command = new MySqlCommand();
            command.CommandType = CommandType.Text;
            command.Connection = myConn;
            command.CommandText = "CALL FaceRecognition_GetDriverByTemplate (" + strSQL.ToString() + ")";
            command.Parameters.AddWithValue("matchingId", matchingId);
            MySqlDataReader objResult = null;
            bool retValue = true;
            try
            {
                objResult = command.ExecuteReader();
                if (!objResult.Read()) throw new Exception();

                driverUid = quaviVia.Settings.Conversion.ToString(objResult["driver_uid"]);
                driverName = quaviVia.Settings.Conversion.ToString(objResult["driver_first_name"]) + " " +
                                       quaviVia.Settings.Conversion.ToString(objResult["driver_last_name"]);
            }
            catch
            {
                retValue = false;
            }
            if (objResult != null) objResult.Close();

            return retValue;
        }

        /// <summary>
        /// Returns null if either id is not a GUID, the file is missing, or loading throws.
        /// Guid.ToString rewrites both ids in lowercase hyphenated form, so an uppercase or braced
        /// id still maps to the same file name. The image is scaled to 100×75 whatever its aspect
        /// ratio.
        /// </summary>
        private static Image GetWinnerThumbnailFromLocal(string matchingId, string driverUid)
        {
            Guid faceGuid;
            if (!Guid.TryParse(matchingId, out faceGuid)) return null;
            Guid driverGuid;
            if (!Guid.TryParse(driverUid, out driverGuid)) return null;

            string faceFilePath =
                quaviVia.Settings.PathSettingsExt.GetSettings(quaviVia.Settings.PathSettings.BiometricFolder) +
                driverGuid.ToString() + @"\" + faceGuid.ToString() + ".jpg";
            if (!File.Exists(faceFilePath))
                return null;
            try
            {
                return new Bitmap(Image.FromFile(faceFilePath), new Size(100, 75));
            }
            catch
            {
                return null;
            }

        }
        #endregion

        #region Events
        private void OnDataLoaded(bool dataLoaded)
        {
            if (DataLoaded != null) DataLoaded(this, new DataLoadedArgs(dataLoaded));
        }

        /// <summary>
        /// The raisers re-send with this model as sender; stream start sends empty args, while
        /// recognition start forwards the manager's args.
        /// </summary>
        private void OnStreamStarted(object sender, EventArgs e)
        {
            if (StreamStarted != null) StreamStarted(this, EventArgs.Empty);
        }

        private void OnRecognitionStarted(object sender, EventArgs e)
        {
            if (RecognitionStarted != null) RecognitionStarted(this, e);
        }

        private void OnRecognitionFinished()
        {
            if (RecognitionFinished != null) RecognitionFinished(this, EventArgs.Empty);
        }
        private void OnFaceRecognized(RecognizeFaceArgs e)
        {
            if (FaceRecognized != null) FaceRecognized(this, e);
        }
        private void OnFaceUnrecognized()
        {
            if (FaceUnrecognized != null) FaceUnrecognized(this, EventArgs.Empty);
        }
        private void OnFaceRecognizedAll(RecognizeAllFacesArgs e)
        {
            if (FaceRecognizedAll != null) FaceRecognizedAll(this, e);
        }
        #endregion

        #endregion Methods
    }
    /// <summary>
    /// Set as the model's Parameter to supply the ConnectionManager read by connectionManager.
    /// </summary>
    internal class FaceRecognitionParams
    {
        public ConnectionManager connectionManager { get; private set; }
        public FaceRecognitionParams(ConnectionManager connectionManager)
        {
            this.connectionManager = connectionManager;
        }
    }
    internal class DataLoadedArgs : EventArgs
    {
        /// <summary>
        /// True only when both the database and face server checks passed.
        /// </summary>
        public bool dataLoaded { get; private set; }
        public DataLoadedArgs(bool dataLoaded)
        {
            this.dataLoaded = dataLoaded;
        }
    }
    internal class RecognizeFaceArgs : EventArgs
    {
        public string name { get; private set; }
        /// <summary>
        /// Copied unchanged from the matching result's score.
        /// </summary>
        public int score { get; private set; }
        /// <summary>
        /// May be null when no thumbnail could be loaded.
        /// </summary>
        public Image face { get; private set; }
        public RecognizeFaceArgs(string name, int score, Image face)
        {
            this.name = name;
            this.score = score;
            this.face = face;
        }
    }
    internal class RecognizeAllFacesArgs : EventArgs
    {
        /// <summary>
        /// Ordered as the manager's match results, skipping ids with no driver row.
        /// </summary>
        public List<RecognizeFaceArgs> RecognizedFaces { get; private set; }
        public RecognizeAllFacesArgs(List<RecognizeFaceArgs> RecognizedFaces)
        {
            this.RecognizedFaces = RecognizedFaces;
        }
    }
}
