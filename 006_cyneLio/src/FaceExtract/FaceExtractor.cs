/*
 * Builds one face template from a folder of frame images and keeps counts for the event being
 * processed. ExtractTemplate resets the counters, tries each frame, and then either merges the
 * results or keeps the first one before saving a .face file and a .jpg file. The base class
 * reports rejected frames through the BadFaceExtracted override, which adds to the two failure
 * counters while extraction is running. The counters are read by the caller after extraction and
 * stay valid until the next Reset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;

using quaviVia.Biometrics.Faces;

namespace cyneLio.FaceExtract
{
    class FaceExtractor : FaceExtraction
    {
        public int totalFrames { get; private set; }
        public int totalTemplates { get; private set; }
        public int totalFacesNotFound { get; private set; }
        public int totalBiometricErrors { get; private set; }

        public FaceExtractor(FaceParams faceParams)
            : base(faceParams)
        {
            // Counters are zeroed before the base Initialize call.
            Reset();
            Initialize();
        }

        public bool ExtractTemplate(string framesFolder, string outputFolder, string templateName, out string error)
        {
            error = string.Empty;

            // Resetting here means the counters describe only this frames folder, even if the
            // caller has not reset them.
            Reset();

            string[] framesFilepaths = null;

            try
            {
                framesFilepaths = Directory.GetFiles(framesFolder);
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }

            // Every file in the folder counts as a frame, whether or not a face is found in it.
            totalFrames = framesFilepaths.Length;

            List<FaceExtractionTemplate> Templates = new List<FaceExtractionTemplate>();
            FaceExtractionTemplate faceExtractionTemplate;

            foreach (string framesFilepath in framesFilepaths)
            {
                faceExtractionTemplate = base.ExtractFromFile(framesFilepath);
                if (faceExtractionTemplate != null)
                {
                    totalTemplates += 1;

                    Templates.Add(faceExtractionTemplate);
                }
            }

            // When no frame yields a template, the method returns false with error left empty.
            if (Templates.Count == 0)
            {
                return false;
            }

            FaceExtractionTemplate faceTemplate;

            // Templates are merged only when the base class judges them to be the same person;
            // otherwise only the first template is saved.
            if (!base.IsSamePerson(Templates))
            {
                faceTemplate = Templates[0];
            }
            else
            {
                faceTemplate = MergeTemplates(Templates);
            }

            // outputFolder must already end with a separator, because the paths are built by plain
            // string joining.
            string templateFilepath = outputFolder + templateName + ".face";
            string imageFilepath = outputFolder + templateName + ".jpg";
            Size imageSize = new Size(200, 150);

            bool Saved = faceTemplate.SaveTemplate(templateFilepath, imageFilepath, imageSize, out error);

            faceTemplate.Dispose();

            foreach (FaceExtractionTemplate template in Templates)
            {
                template.Dispose();
            }

            return Saved;
        }

        /// <summary>
        /// A quality of 0 counts as no face found, and any other value counts as a biometric error;
        /// the base handler still runs afterwards.
        /// </summary>
        protected override void BadFaceExtracted(Image image, byte quality, string error)
        {
            if (quality == 0)
                totalFacesNotFound += 1;
            else
                totalBiometricErrors += 1;

            base.BadFaceExtracted(image, quality, error);
        }

        /// <summary>
        /// A single template is returned unchanged, and when the merge returns null the first
        /// template is used.
        /// </summary>
        private static FaceExtractionTemplate MergeTemplates(List<FaceExtractionTemplate> Templates)
        {
            if (Templates.Count == 1)
                return Templates[0];

            FaceExtractionTemplate faceExtractionTemplate = FaceExtractionTemplate.MergeTemplates(Templates);
            if (faceExtractionTemplate != null)
                return faceExtractionTemplate;

            return Templates[0];
        }

        internal void Reset()
        {
            totalFrames = 0;
            totalTemplates = 0;
            totalFacesNotFound = 0;
            totalBiometricErrors = 0;
        }
    }
}
