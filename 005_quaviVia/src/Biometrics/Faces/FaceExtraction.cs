using System;
using System.Collections.Generic;
using System.Drawing;
using Neurotec.Biometrics;
using Neurotec.Biometrics.Client;

namespace quaviVia.Biometrics.Faces
{
    /// <summary>
    /// Makes face templates from image files with the biometric engine; the licence must have been
    /// obtained first (License.GetLicense).
    /// </summary>
    public class FaceExtraction : IDisposable
    {
        protected FaceParams faceParams;
        protected NBiometricClient engine;

        public FaceExtraction(FaceParams faceParams)
        {
            this.faceParams = faceParams;
        }

        public void Initialize()
        {
            engine = new NBiometricClient();
        }

        /// <summary>
        /// The template of the face in the image, or null (BadFaceExtracted tells why).
        /// </summary>
        public FaceExtractionTemplate ExtractFromFile(string imagePath)
        {
            NSubject subject = new NSubject();
            try
            {
                subject.Face.Image = Image.FromFile(imagePath);
                NBiometricStatus status = engine.CreateTemplate(subject);
                if (status == NBiometricStatus.Ok && subject.Template != null)
                    return new FaceExtractionTemplate(subject);

                BadFaceExtracted(subject.Face.Image, 0, status.ToString());
            }
            catch (Exception ex)
            {
                BadFaceExtracted(null, 0, ex.Message);
            }

            subject.Dispose();
            return null;
        }

        /// <summary>
        /// True when every template matches the first one.
        /// </summary>
        public bool IsSamePerson(List<FaceExtractionTemplate> templates)
        {
            for (int i = 1; i < templates.Count; i++)
            {
                if (engine.Verify(templates[0].Subject, templates[i].Subject) != NBiometricStatus.Ok)
                    return false;
            }
            return true;
        }

        protected virtual void BadFaceExtracted(Image image, byte quality, string error)
        {
        }

        public void Dispose()
        {
            if (engine != null)
                engine.Dispose();
        }
    }
}
