/*
 * Runs a face-enrollment session for one driver. It builds a FaceManager from a connection manager
 * and two UI controls, loads face categories from the database, and re-raises the manager's events
 * as its own, with the model as sender. Template counts come back through TemplateCountChanged
 * into the selected FaceCategory, whose currentFaces and maxFaceCount are passed to the next
 * capture. Saving merges the captured templates into one and writes a .face and .jpg pair under a
 * folder named by the driver's uppercase GUID. It then inserts a database row. LoadingDataAsync
 * has to create the manager before capture, streaming, deleting or saving can do anything.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

using quaviVia.DrivePad.Modules.FaceLearning;
using quaviVia.Biometrics.Faces;
using quaviVia.Biometrics.FacesOld;
using quaviVia.Settings;

using telbeZo.Modules.DrivePad.FaceLearning;
using telbeZo.Models.DrivePad.Base;
using telbeZo.Models.DrivePad.DriverSelection;

namespace telbeZo.Models.DrivePad.FaceLearning
{
    public class FaceLearningModel: DrivePadConnectionModel
    {
        internal event EventHandler StreamStarted;
        internal event EventHandler CaptureStarted;
        internal event EventHandler CaptureFinished;
        internal event EventHandler CategoryChanged;
        internal event EventHandler CategoryParamsChanged;

        /// <summary>
        /// Set only by ChangeCategory, and only after the manager accepts the category. While it is
        /// null, capture, save, delete and template viewing all return early.
        /// </summary>
        internal FaceCategory SelectedCategory;

        /// <summary>
        /// Null until the first LoadingDataAsync call creates it. After that it is kept until
        /// OnDisposing.
        /// </summary>
        FaceManager faceManager;
        License faceLicense;
        /// <summary>
        /// Configured in the constructor and handed to the manager when it is built. It is assigned
        /// to the manager again whenever DriverPosition is set.
        /// </summary>
        FaceParams faceParams;

        internal string DriverName
        {
            get
            {
                // Returns an empty name when Parameter is not a FaceLearningParams.
                FaceLearningParams param = Parameter as FaceLearningParams;

                if (param != null)
                    return param.driverSelection.driverName;

                return string.Empty;
            }
        }

        /// <summary>
        /// Maps DriverOnLeft to an index: 0 means left and 1 means right. On set, only 0 selects
        /// left, so any other value, such as 2, acts as right.
        /// </summary>
        internal int DriverPosition
        {
            get
            {
                if (faceParams.DriverOnLeft) return 0;

                return 1;
            }
            set
            {
                if (value == 0)
                    faceParams.DriverOnLeft = true;
                else faceParams.DriverOnLeft = false;

                // Before loading there is no manager. The change then waits in faceParams until
                // the FaceManager constructor receives it.
                if (faceManager != null) faceManager.FaceParams = faceParams;
            }
        }

        internal List<FaceCategory> FacesCategories { get; private set; }

        /// <summary>
        /// Reports false before loading instead of touching a null manager.
        /// </summary>
        internal bool Capturing { get { return faceManager != null && faceManager.isCapturing; } }

        protected override quaviVia.DrivePad.Connection.ConnectionManager connectionManager
        {
            get
            {
                FaceLearningParams param = Parameter as FaceLearningParams;

                if (param != null)
                    return param.connectionManager;

                return null;
            }
        }

        /// <summary>
        /// Defaults are no driver-quadrant check and a face quality threshold of 20. They reach the
        /// manager when LoadingDataAsync creates it.
        /// </summary>
        public FaceLearningModel() : base()
        {
            faceLicense = new License();
            faceParams = new FaceParams();
            faceParams.VerifyDriverQuadrant = false;
            faceParams.FacesQualityThreshold = 20;

            DataSource = new DataSets.DrivePadDriversFaces();

            FacesCategories = new List<FaceCategory>();
        }

        /// <summary>
        /// Builds the manager only on the first call; later calls return true without reloading. It
        /// returns false when the connection manager or the FaceManagerParams argument is missing.
        /// Otherwise the result is whether a license was obtained.
        /// </summary>
        protected async override Task<bool> LoadingDataAsync(object param = null)
        {
            bool result = false;

            if (faceManager == null)
            {
                if (connectionManager == null)
                    return false;

                FaceManagerParams faceManagerParams = param as FaceManagerParams;

                if (faceManagerParams == null)
                    return false;

                faceManager = new FaceManager(connectionManager, faceParams, faceManagerParams.streamPlayerControl, faceManagerParams.faceGalleryControl);
                // Each handler attached here is detached again in OnDisposing, so both lists must
                // stay in step.
                faceManager.WaitShow += WaitShow;
                faceManager.WaitClose += WaitClose;
                faceManager.Error += WriteError;

                faceManager.StreamStarted += OnStreamStarted;
                faceManager.CaptureStarted += OnCaptureStarted;
                faceManager.CaptureFinished += OnCaptureFinished;

                faceManager.TemplateCountChanged += OnTemplateCountChanged;
                faceManager.LaunchViewTemplate += LaunchViewTemplate;

                DataTable dtCategories = DataSource.Tables["FacesCategories"];
                // Loading the categories starts here and runs while the engine initializes and the
                // license is checked. It is awaited only just before InitCategories reads the
                // table.
                Task<bool> loadCategories = DbFaceLearning.LoadCategories(dtCategories);

                faceLicense.GetLicenseAsync();

                await faceManager.InitializeEngineAsync();
                // Only this license result decides the return value. The categories are still
                // loaded when it is false.
                bool hasLicense = await faceLicense.GetLicenseAsync();

                result = hasLicense;

                await loadCategories;

                InitCategories(dtCategories);
            }
            else result = true;

            return result;
        }

        /// <summary>
        /// Each row becomes a FaceCategory with zero previous faces and the current time as
        /// lastSaved. It is also registered with the manager by id, so ChangeCategory can select it
        /// later.
        /// </summary>
        void InitCategories(DataTable Source)
        {
            foreach (DataRow row in Source.Rows)
            {
                int category_id = row.GetValue<int>("category_id").Value;
                string category_name = row.GetText("category_name");
                DateTime last_save = DateTime.Now;
                int current = 0;

                FacesCategories.Add(new FaceCategory(category_id, category_name, current, last_save));
                faceManager.AddCategory(category_id);
            }
        }

        internal void ChangeFirstCategory()
        {
            // Does nothing when no categories were loaded.
            if (FacesCategories.Count == 0) return;

            ChangeCategory(FacesCategories[0].categoryID);
        }

        /// <summary>
        /// The manager must accept the id first. If it does, the first local category with that id
        /// becomes selected. If the id is unknown locally, the selection stays as it was and no
        /// event fires.
        /// </summary>
        internal void ChangeCategory(int category)
        {
            if (faceManager.ChangeCategory(category))
            {
                List<FaceCategory> selCategory = FacesCategories.Where(item => item.categoryID.Equals(category)).ToList();

                if (selCategory.Count != 0)
                {
                    SelectedCategory = selCategory[0];
                    OnCategoryChanged();
                }
            }
        }

        internal void Stream()
        {
            if (faceManager == null) return;

            faceManager.Stream(1);
        }

        internal void StartCapturing()
        {
            if (faceManager == null) return;

            if (SelectedCategory == null) return;

            // Passes the number of faces already held and the cap from FaceCategory, for example 3
            // and 8 after three captured templates.
            faceManager.StartCapturing(SelectedCategory.currentFaces, SelectedCategory.maxFaceCount);
        }

        internal void StopCapturing()
        {
            if (faceManager == null) return;

            faceManager.StopCapturing();
        }

        /// <summary>
        /// Takes the driver from Parameter and returns false with an empty error when it is
        /// missing. After a successful save it invokes OnRefreshParentSource, when set, so the
        /// caller can reload.
        /// </summary>
        internal bool SaveFaces(out string error)
        {
            error = string.Empty;

            FaceLearningParams param = Parameter as FaceLearningParams;

            if (param == null) return false;

            bool result = SaveFaces(param.driverSelection.driverID, param.driverSelection.driverUid, out error);

            if (result && param.OnRefreshParentSource != null)
                param.OnRefreshParentSource.Invoke();

            return result;
        }

        /// <summary>
        /// The steps run in order: folder, merge, files, database row. Any failing step returns
        /// false. error is filled only when creating the folder or saving the template fails.
        /// </summary>
        bool SaveFaces(int driverID, string driverGuid, out string error)
        {
            error = string.Empty;

            if (SelectedCategory == null) return false;

            // The path is built by plain concatenation, so the configured folder value must
            // already end with a separator. For example, the folder plus "AB12..." plus "\\".
            string driverPath = PathSettingsExt.GetSettings(PathSettings.BiometricFolder) + driverGuid.ToUpper() + "\\";

            if (!System.IO.Directory.Exists(driverPath))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(driverPath);
                }
                catch (Exception ee)
                {
                    error = ee.Message;
                    return false;
                }
            }

            FaceLearningTemplate template = faceManager.MergeTemplates();

            // No merged template means there is nothing to save. The method returns false with an
            // empty error.
            if (template == null)
                return false;

            Size imgSize = new Size(200, 150);
            // One uppercase GUID names both files and is stored with the row, so the files and the
            // record can be matched.
            string faceGuid = Guid.NewGuid().ToString().ToUpper();
            string templateFile = driverPath + faceGuid + ".face";
            string templateVideo = driverPath + faceGuid + ".jpg";

            if (!template.SaveTemplate(templateFile, templateVideo, imgSize, out error))
                return false;

            // The values are positional, so their order must match what InsertFaces expects: user,
            // category, driver, the two file names, face count, min and max quality, quality and
            // GUID.
            List<object> insertValues = new List<object>();

            insertValues.Add(MainSettings.UserID);
            insertValues.Add(SelectedCategory.categoryID);
            insertValues.Add(driverID);
            insertValues.Add(faceGuid + ".face");
            insertValues.Add(faceGuid + ".jpg");

            // Optional statistics are stored as DBNull when the merged template lacks them.
            if (template.TotalFaces.HasValue)
                insertValues.Add(template.TotalFaces.Value);
            else insertValues.Add(DBNull.Value);

            if (template.MinTemplateQuality.HasValue)
                insertValues.Add(template.MinTemplateQuality.Value);
            else insertValues.Add(DBNull.Value);

            if (template.MaxTemplateQuality.HasValue)
                insertValues.Add(template.MaxTemplateQuality.Value);
            else insertValues.Add(DBNull.Value);

            insertValues.Add(template.Quality);

            insertValues.Add(faceGuid);

            bool result = DbFaceLearning.InsertFaces(insertValues);

            // Once set, this flag stops LaunchViewTemplate from allowing deletes for this
            // category.
            if (result) SelectedCategory.facesSaved = true;

            return result;
        }

        /// <summary>
        /// Removes every template from the manager and resets the count to 0. facesSaved is left
        /// unchanged.
        /// </summary>
        internal void DeleteFaces()
        {
            if (faceManager == null) return;

            if (SelectedCategory == null) return;

            faceManager.DeleteAllTemplates();

            SelectedCategory.currentFaces = 0;
            OnCategoryParamsChanged();
        }

        /// <summary>
        /// The license is disposed even when no manager was ever created. The handlers are detached
        /// before the manager is disposed, so it can no longer call back into this model.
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
                faceManager.CaptureStarted -= OnCaptureStarted;
                faceManager.CaptureFinished -= OnCaptureFinished;

                faceManager.TemplateCountChanged -= OnTemplateCountChanged;
                faceManager.LaunchViewTemplate -= LaunchViewTemplate;

                faceManager.Dispose();
            }
        }

        void OnStreamStarted(object sender, EventArgs e)
        {
            if (StreamStarted != null)
                StreamStarted(this, EventArgs.Empty);
        }

        void OnCaptureStarted(object sender, EventArgs e)
        {
            if (CaptureStarted != null)
                CaptureStarted(this, EventArgs.Empty);
        }

        void OnCaptureFinished(object sender, EventArgs e)
        {
            if (CaptureFinished != null)
                CaptureFinished(this, EventArgs.Empty);
        }

        void OnCategoryChanged()
        {
            if (CategoryChanged != null)
                CategoryChanged(this, EventArgs.Empty);
        }

        void OnCategoryParamsChanged()
        {
            if (CategoryParamsChanged != null)
                CategoryParamsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Keeps the selected category's count equal to the manager's template count. The count is
        /// ignored while no category is selected.
        /// </summary>
        void OnTemplateCountChanged(object sender, FaceTemplateCountChangedEventArgs e)
        {
            if (SelectedCategory == null) return;

            SelectedCategory.currentFaces = e.templates;

            OnCategoryParamsChanged();
        }

        /// <summary>
        /// Opens the template viewer as a modal dialog. Deleting is allowed only while not
        /// capturing and before this category's faces have been saved.
        /// </summary>
        void LaunchViewTemplate(object sender, FaceTemplateEventArgs e)
        {
            if (faceManager == null) return;

            if (SelectedCategory == null) return;

            UCFaceLearningShowFace showFace = new UCFaceLearningShowFace()
            {
                faceManager = this.faceManager,
                faceTemplate = e.template,
                allowDelete = !faceManager.isCapturing && !SelectedCategory.facesSaved
            };

            showFace.ShowDialog();
        }

        /// <summary>
        /// Carries the stream player and gallery controls into LoadingDataAsync as its param
        /// argument.
        /// </summary>
        internal class FaceManagerParams
        {
            public quaviVia.DrivePad.Modules.Stream.StreamPlayerControl streamPlayerControl { get; private set; }
            public FaceGalleryControl faceGalleryControl { get; private set; }

            public FaceManagerParams(quaviVia.DrivePad.Modules.Stream.StreamPlayerControl streamPlayerControl, FaceGalleryControl faceGalleryControl)
            {
                this.streamPlayerControl = streamPlayerControl;
                this.faceGalleryControl = faceGalleryControl;
            }
        }
    }

    /// <summary>
    /// Expected as the model's Parameter. It supplies the connection manager and the driver being
    /// enrolled. OnRefreshParentSource is optional and runs after a successful save.
    /// </summary>
    internal class FaceLearningParams
    {
        public System.Windows.Forms.MethodInvoker OnRefreshParentSource;

        public quaviVia.DrivePad.Connection.ConnectionManager connectionManager { get; private set; }
        public DriverSelectionArgs driverSelection { get; private set; }

        public FaceLearningParams(quaviVia.DrivePad.Connection.ConnectionManager connectionManager, DriverSelectionArgs driverSelection)
        {
            this.connectionManager = connectionManager;
            this.driverSelection = driverSelection;
        }
    }

    /// <summary>
    /// previousFaces and lastSaved are set only at construction. currentFaces follows the manager's
    /// template count, and maxFaceCount is fixed at 8.
    /// </summary>
    internal class FaceCategory
    {
        public int categoryID { get; private set; }
        public string categoryName { get; private set; }

        public int currentFaces { get; set; }
        public int previousFaces { get; private set; }
        public DateTime lastSaved { get; private set; }

        public int maxFaceCount { get; private set; }

        public bool facesSaved { get; set; }

        public FaceCategory(int categoryID, string categoryName, int previousFaces, DateTime lastSaved)
        {
            this.categoryID = categoryID;
            this.categoryName = categoryName;
            this.previousFaces = previousFaces;
            this.lastSaved = lastSaved;
            this.maxFaceCount = 8;
            this.facesSaved = false;
        }
    }
}
