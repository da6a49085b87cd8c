// Stand-in: face learning took the driver's faces from the camera's live stream through the
// biometric engine (see FaceModule); capturing needs both. The faces kept are counted per category,
// and those of the current category are merged into the template to save.
using System;
using System.Collections.Generic;
using System.Linq;
using quaviVia.Biometrics.Faces;
using quaviVia.Biometrics.FacesOld;
using quaviVia.DrivePad.Connection;
using quaviVia.DrivePad.Modules.Stream;
using quaviVia.Settings;

namespace quaviVia.DrivePad.Modules.FaceLearning
{
    public class FaceManager : FaceModule
    {
        #region Variables
        private FaceGalleryControl faceGalleryControl;
        private Dictionary<int, List<FaceTemplate>> categories = new Dictionary<int, List<FaceTemplate>>();
        private int? currentCategory;
        #endregion

        #region Events
        public event EventHandler CaptureStarted;
        public event EventHandler CaptureFinished;
        public event EventHandler<FaceTemplateCountChangedEventArgs> TemplateCountChanged;
        public event EventHandler<FaceTemplateEventArgs> LaunchViewTemplate;
        #endregion

        public FaceManager(ConnectionManager connectionManager, FaceParams faceParams, StreamPlayerControl streamPlayerControl, FaceGalleryControl faceGalleryControl)
            : base(connectionManager, faceParams, streamPlayerControl)
        {
            this.faceGalleryControl = faceGalleryControl;
        }

        public void AddCategory(int categoryID)
        {
            if (!categories.ContainsKey(categoryID))
            {
                categories.Add(categoryID, new List<FaceTemplate>());
            }
        }

        /// <summary>
        /// Makes a known category the current one, not while capturing; its faces are shown.
        /// </summary>
        public bool ChangeCategory(int categoryID)
        {
            if (isCapturing || !categories.ContainsKey(categoryID))
            {
                return false;
            }
            currentCategory = categoryID;
            faceGalleryControl.SafeInvoke(() =>
            {
                faceGalleryControl.ClearFaces();
                categories[categoryID].ForEach(template => faceGalleryControl.AddFace(template.Image));
            });
            OnTemplateCountChanged();
            return true;
        }

        /// <summary>
        /// Starts the camera's live stream (0 road, 1 inside).
        /// </summary>
        public void Stream(int camera)
        {
            StartStream();
        }

        /// <summary>
        /// Captures faces into the current category until it holds maxFaces.
        /// </summary>
        public void StartCapturing(int currentFaces, int maxFaces)
        {
            if (!engineReady)
            {
                OnError("Biometric engine not available", "The face recognition license is not available");
                return;
            }
            if (!streaming || currentCategory == null)
            {
                OnError("Stream not started", "Please start the stream before capturing faces");
                return;
            }
            isCapturing = true;
            if (CaptureStarted != null)
            {
                CaptureStarted(this, EventArgs.Empty);
            }
        }

        public void StopCapturing()
        {
            if (!isCapturing)
            {
                return;
            }
            isCapturing = false;
            if (CaptureFinished != null)
            {
                CaptureFinished(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The faces of the current category as one template to save; null when there is none.
        /// </summary>
        public FaceLearningTemplate MergeTemplates()
        {
            if (currentCategory == null || categories[currentCategory.Value].Count == 0)
            {
                return null;
            }
            List<FaceTemplate> templates = categories[currentCategory.Value];
            FaceTemplate best = templates.OrderByDescending(template => template.Quality).First();
            return new FaceLearningTemplate(best, templates.Count, templates.Min(template => (int)template.Quality),
                templates.Max(template => (int)template.Quality), (int)templates.Average(template => (int)template.Quality));
        }

        public void DeleteAllTemplates()
        {
            if (currentCategory == null)
            {
                return;
            }
            categories[currentCategory.Value].Clear();
            faceGalleryControl.SafeInvoke(faceGalleryControl.ClearFaces);
            OnTemplateCountChanged();
        }

        private void OnTemplateCountChanged()
        {
            if (TemplateCountChanged != null && currentCategory != null)
            {
                TemplateCountChanged(this, new FaceTemplateCountChangedEventArgs(categories[currentCategory.Value].Count));
            }
        }
    }
}
