using System;
using System.Collections.Generic;
using System.Drawing;
using Neurotec.Biometrics;
using Neurotec.Biometrics.Client;
using Neurotec.Images;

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
            NFace face = new NFace();
            subject.Faces.Add(face);
            try
            {
                face.Image = NImage.FromFile(imagePath);
                NBiometricStatus status = engine.CreateTemplate(subject);
                if (status == NBiometricStatus.Ok && face.Objects.Count == 1 && face.Objects[0].Quality >= faceParams.FacesQualityThreshold)
                    return new FaceExtractionTemplate(subject);

                using (Bitmap image = face.Image.ToBitmap())
                    BadFaceExtracted(image, face.Objects.Count == 0 ? (byte)0 : face.Objects[0].Quality, status.ToString());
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
