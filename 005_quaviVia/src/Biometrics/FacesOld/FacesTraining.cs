/*
 * Collects face templates from a continuous camera stream for enrollment. RunCamera toggles
 * capture on the inherited engine. Every capture that finds exactly one face adds a FaceTemplate
 * holding a template buffer, an image copy and a quality value, then starts the next capture
 * itself until it is cancelled. Templates is shared with an optional gallery control, which can
 * ask for a template to be deleted or viewed. FaceTemplate owns its image until Clear disposes it,
 * and SaveTemplate writes the template and a resized JPEG as a pair.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using quaviVia.Biometrics.Faces;
using quaviVia.Settings;
using Neurotec.Biometrics;
using NLog;

namespace quaviVia.Biometrics.FacesOld
{
    public class FacesTraining : FacesBase
    {
        // common
        public event EventHandler CameraStarted;
        public event EventHandler CameraStopped;
        public event EventHandler FaceExtracted;
        public event EventHandler<FaceTemplateEventArgs> ViewTemplate;
        public event EventHandler<FaceTemplateCountChangedEventArgs> TemplateCountChanged;

        /// <summary>
        /// These thresholds apply only to the inherited engine.
        /// </summary>
        public Byte FacesQualityThreshold { 
            get { return engine.FacesQualityThreshold; } 
            set { engine.FacesQualityThreshold = value; } 
        }

        public Byte FacesSharpnessThreshold { 
            get { return engine.FacesSharpnessThreshold; } 
            set { engine.FacesSharpnessThreshold = value; } 
        }

        public Byte FacesBackgroundUniformityThreshold { 
            get { return engine.FacesBackgroundUniformityThreshold; } 
            set { engine.FacesBackgroundUniformityThreshold = value; } 
        }

        public Byte FacesConfidenceThreshold { 
            get { return engine.FacesConfidenceThreshold; } 
            set { engine.FacesConfidenceThreshold = value; } 
        }

        public Byte FacesGrayscaleDensityThreshold { 
            get { return engine.FacesGrayscaleDensityThreshold; } 
            set { engine.FacesGrayscaleDensityThreshold = value; } 
        }

        public Byte FacesLivenessThreshold { 
            get { return engine.FacesLivenessThreshold; } 
            set { engine.FacesLivenessThreshold = value; } 
        }

        // camera
        private NSubject subject;
        private FaceGalleryControlOld faceGalleryControl;
        /// <summary>
        /// Collected templates, bound as the gallery's DataSource once a gallery is set.
        /// </summary>
        private SyncList<FaceTemplate> Templates = new SyncList<FaceTemplate>();

        /// <summary>
        /// Only the first assignment takes effect, and later ones are ignored. It binds the gallery
        /// to Templates, routes the gallery's delete and view requests here, and makes the gallery
        /// the list's SyncObject.
        /// </summary>
        public FaceGalleryControlOld FaceGalleryControl { 
            set { 
                if (faceGalleryControl == null) {
                    faceGalleryControl = value;
                    faceGalleryControl.DataSource = Templates;
                    faceGalleryControl.DeleteTemplate += DeleteTemplate;
                    faceGalleryControl.ViewTemplate += OnViewTemplate;
                    Templates.SyncObject = faceGalleryControl;
                }
            }
        }
            
        /// <summary>
        /// AsEnumerable reads the live list rather than a snapshot.
        /// </summary>
        public IEnumerable<FaceTemplate> FaceTemplates { get { return Templates.AsEnumerable(); } }
        private Boolean cameraStarted;
            
        public FacesTraining() : base(true)
        {
        }

        public void RunCamera()
        { 
            if (!CameraSelected()) {return;}

            if (!cameraStarted) {
                StartCamera();
            } else {
                StopCamera();
            }
        }

        public void ExtractFace()
        {
            try {
                engine.ForceStart();
            } catch (Exception e) {
                WriteError(e);
            }
        }

        /// <summary>
        /// Passing true also disposes every template image and empties the list.
        /// </summary>
        public void StopCamera(Boolean clearTemplates)
        {
            StopCamera();
            if (clearTemplates) {ClearTemplates();}
        }

        /// <summary>
        /// Disposal releases the template images.
        /// </summary>
        protected override void OnDisposing()
        {
            ClearTemplates();
        }

        private void StartCamera()
        {
            if (!CameraSelected()) {return;}

            engine.Cancel();
            engine.Clear();
            // Each new camera session starts with an empty template list.
            ClearTemplates();

            NFace face = new NFace();
            face.CaptureOptions = NBiometricCaptureOptions.Stream;

            subject = new NSubject();
            subject.IsMultipleSubjects = true;
            subject.Faces.Add(face);

            ShowFace(face);
            try {
                engine.BeginCapture(subject, new AsyncCallback(CapturingCompleted), null);
            } catch (Exception e) {
                WriteError(e);
                return;
            }
            // The caller is blocked for half a second before CameraStarted is raised.
            Thread.Sleep(500);
            OnCameraStarted();
        }

        private void StopCamera()
        {
            // Cancel errors are ignored, so CameraStopped is always raised.
            try {
                engine.Cancel();
            } catch {}

            OnCameraStopped();
        }

        private void CapturingCompleted(IAsyncResult r)
        {
            try {
                // The loop restarts itself here with the same subject after every frame. Only a
                // Cancel status or an exception ends it.
                NBiometricStatus status = engine.EndCapture(r);

                if (status == NBiometricStatus.Cancel) {
                    return;
                } else if (status == NBiometricStatus.Ok) {
                    if (subject.Faces[0].Objects.Count == 1) {
                        AddTemplate();
                        OnFaceExtracted();
                        // This blocks the callback thread for two seconds before the next capture,
                        // so accepted frames are at least that far apart.
                        Thread.Sleep(2000);
                    } else {
                        WriteError(Faces.FaceErrorType.BiometricError, "multiple faces detected");
                    }
                } else {
                    WriteError(status);
                }

                // Clearing the image lets the next capture fill a new frame.
                subject.Faces[0].Image = null;
                engine.BeginCapture(subject, new AsyncCallback(CapturingCompleted), null);
            } catch (Exception e) {
                WriteError(e);
            }
        }

        private void AddTemplate()
        {
            // The buffer and bitmap are copied so the template keeps its own data after the
            // subject's image is cleared for the next frame. Quality comes from the single
            // detected face.
            Byte[] templateBuffer = subject.GetTemplateBuffer().ToArray();
            Bitmap img = new Bitmap(subject.Faces[0].Image.ToBitmap());
            Byte quality = subject.Faces[0].Objects[0].Quality;
                        
            Templates.Add(new FaceTemplate(templateBuffer, img, quality));
            OnTemplateCountChanged();

            if (faceGalleryControl != null) {faceGalleryControl.SetFocusLastColumn();}
        }

        private void DeleteTemplate(object sender, FaceTemplateEventArgs e)
        {
            DeleteTemplate(e.template);
        }

        /// <summary>
        /// The template is removed before its image is disposed, so the bound gallery no longer
        /// lists it.
        /// </summary>
        private void DeleteTemplate(FaceTemplate template) {
            Templates.Remove(template);
            template.Clear();
            OnTemplateCountChanged();
        }

        private void ClearTemplates()
        {
            // Every image is disposed before the list is emptied, and the count event then reports
            // zero.
            foreach (FaceTemplate template in Templates) {template.Clear();}
            Templates.Clear();
            OnTemplateCountChanged();
        }

        private void OnCameraStarted()
        {
            if (CameraStarted != null) {CameraStarted(this, EventArgs.Empty);}
            cameraStarted = true;
        }

        private void OnCameraStopped()
        {
            if (CameraStopped != null) {CameraStopped(this, EventArgs.Empty);}
            cameraStarted = false;
        }

        private void OnFaceExtracted()
        {
            if (FaceExtracted != null) {FaceExtracted(this, EventArgs.Empty);}
        }

        private void OnViewTemplate(object sender, FaceTemplateEventArgs e)
        {
            if (ViewTemplate != null) {ViewTemplate(this, e);}
        }

        private void OnTemplateCountChanged()
        { 
            if (TemplateCountChanged != null) {TemplateCountChanged(this, new FaceTemplateCountChangedEventArgs(Templates.Count));}
        }
    }

    /// <summary>
    /// Holds one captured face template, its image and its quality. The image belongs to this
    /// object, and Clear disposes it.
    /// </summary>
    public class FaceTemplate
    {
        private Image image;
        public Image Image {get { return image;}}
        private Byte[] buffer;
        private Byte quality;
        public Byte Quality {get { return quality;}}

        internal FaceTemplate(Byte[] buffer, Image image, Byte quality) {
            this.buffer = buffer;
            this.image = image;
            this.quality = quality;
        }

        internal void Clear() {image.Dispose();}

        /// <summary>
        /// Returns true with an empty error on success. On failure it returns false, and error
        /// holds the exception message from whichever write failed.
        /// </summary>
        public Boolean SaveTemplate(String templatePath, String imagePath, Size imageSize, out String error) 
        {
            error = String.Empty;

            try {
                File.WriteAllBytes(templatePath, buffer);
            } catch (Exception e) {
                error = e.Message;
                return false;
            }

            try {
                // The image is stretched to imageSize without keeping its aspect ratio, so a
                // 640x480 source saved at 200x200 comes out 200x200.
                using (Bitmap bmp = new Bitmap(image, imageSize)) {
                    bmp.Save(imagePath, ImageFormat.Jpeg);
                }
            } catch (Exception e) {
                error = e.Message;
                // If the image cannot be saved, the template file just written is deleted so it is
                // not left without its image.
                try {File.Delete(templatePath);} catch {}
                return false;
            }
            
            return true;
        }
    }
}
