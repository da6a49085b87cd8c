/*
 * Runs a face dashboard that opens driver selection, face training, face recognition and cloud
 * upload sub-modules, and tells subscribers about the chosen driver and the number of uploaded
 * faces. The chosen driver is kept in a static field, so every instance shares it and it outlasts
 * any single dashboard. Every sub-module except recognition gets a refresh delegate that reloads
 * the face count in the background and pushes it out through TotalFacesUpload. Driver selection
 * calls back into GetDriverSelected, which stores the choice and raises DriverSelected.
 */
using System;
using System.Windows.Forms;
using telbeZo.Models.DrivePad.Base;
using telbeZo.Models.DrivePad.DriverSelection;
using telbeZo.Models.DrivePad.FaceLearning;
using telbeZo.Models.DrivePad.FaceRecognition;
using telbeZo.Models.DrivePad.FaceUpload;

namespace telbeZo.Models.DrivePad.DashboardFace
{
    public class DashboardFaceModel: DrivePadConnectionModel
    {
        #region Fields
        EventHandler driverSelectedHandler;
        EventHandler<TotalFacesUploadArgs> totalFacesUpload;
        /// <summary>
        /// Static, so null means no driver has been chosen in any instance; only GetDriverSelected
        /// sets it and this class never clears it.
        /// </summary>
        static DriverSelectionArgs driverSelected = null;
        #endregion

        #region Events
        internal event EventHandler DriverSelected
        {
            add { driverSelectedHandler += value; }
            remove { driverSelectedHandler -= value; }
        }
        internal event EventHandler<TotalFacesUploadArgs> TotalFacesUpload
        {
            add { totalFacesUpload += value; }
            remove { totalFacesUpload -= value; }
        }
        #endregion

        #region Public Properties
        internal bool isDriverSelected
        {
            get{ return driverSelected != null; }
        }
        internal string driverName
        {
            get
            {
                if (driverSelected != null)
                    return driverSelected.driverName;
                return string.Empty;
            }
        }
        #endregion
        #region Constructors

        public DashboardFaceModel()
        {

        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Only starts the background count refresh, so it returns true before the count has
        /// arrived.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            LoadTotalFacesUpload();
            return true;
        }

        internal void LaunchDriverSelection()
        {
            DriverSelectionParams param = new DriverSelectionParams();
            param.DriverSelection = new EventHandler<DriverSelectionArgs>(GetDriverSelected);
            param.OnRefreshParentSource = delegate ()
            {
                LoadTotalFacesUpload();
            };            
            OpenSubModule(MainModule.DrivePadDriverSelection, param);
        }
        internal void LaunchFaceTraining()
        {
            // The camera is checked before the driver, so with neither present the user sees only
            // the camera message.
            if (!isCameraConnected)
            {
                WriteLaunchModuleCameraNotConnected();
                return;
            }
            if (driverSelected == null)
            {
                WriteError("Error", "Please select a driver");
                return;
            }
            FaceLearningParams param = new FaceLearningParams(connectionManager, driverSelected);
            param.OnRefreshParentSource = delegate ()
            {
                LoadTotalFacesUpload();
            };
            OpenSubModule(MainModule.DrivePadFaceLearning, param);
        }
        /// <summary>
        /// Unlike training, this needs no selected driver and passes no refresh delegate, so
        /// closing recognition does not reload the count.
        /// </summary>
        internal void LaunchFaceRecognition()
        {
            if (!isCameraConnected)
            {
                WriteLaunchModuleCameraNotConnected();
                return;
            }
            FaceRecognitionParams param = new FaceRecognitionParams(connectionManager);
            OpenSubModule(MainModule.DrivePadFaceRecognition, param);
        }
        internal void LaunchUploadCloud()
        {
            FaceUploadParams param = new FaceUploadParams();
            param.OnRefreshParentSource = delegate ()
            {
                LoadTotalFacesUpload();
            };
            OpenSubModule(MainModule.DrivePadFaceUpload, param);
        }

        #endregion

        #region Private Methods

        private void GetDriverSelected(object sender, DriverSelectionArgs e)
        {
            // Stored before the event is raised so that handlers reading driverName already see
            // the new choice.
            DashboardFaceModel.driverSelected = e;
            if (this.driverSelectedHandler != null)
                this.driverSelectedHandler(this, EventArgs.Empty);
        }

        private void LoadTotalFacesUpload()
        {
            // The caller returns at once and subscribers are invoked from inside the task, so UI
            // handlers may need to marshal to their control's thread; any query or handler failure
            // is swallowed, leaving the last count shown.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    // With no subscriber the database is not queried.
                    if (this.totalFacesUpload != null)
                    {
                        int totalFaces = DbDashboardFace.LoadTotalFacesUpload();
                        this.totalFacesUpload(this, new TotalFacesUploadArgs(totalFaces));
                    }
                }
                catch { }
            });            
        }

        #endregion
    }
}
