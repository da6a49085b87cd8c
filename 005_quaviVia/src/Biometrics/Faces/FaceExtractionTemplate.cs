using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Neurotec.Biometrics;

namespace quaviVia.Biometrics.Faces
{
    /// <summary>
    /// A face template made by the engine from one image, with the image it came from.
    /// </summary>
    public class FaceExtractionTemplate : IDisposable
    {
        internal NSubject Subject { get; private set; }

        internal FaceExtractionTemplate(NSubject subject)
        {
            Subject = subject;
        }

        /// <summary>
        /// Writes the template (.face) and the face image scaled to imageSize (.jpg).
        /// </summary>
        public bool SaveTemplate(string templatePath, string imagePath, Size imageSize, out string error)
        {
            error = string.Empty;
            try
            {
                File.WriteAllBytes(templatePath, Subject.Template);
                using (Bitmap image = new Bitmap(Subject.Face.Image, imageSize))
                    image.Save(imagePath, ImageFormat.Jpeg);
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// One template holding the records of all; null when there is nothing to merge.
        /// </summary>
        public static FaceExtractionTemplate MergeTemplates(List<FaceExtractionTemplate> templates)
        {
            if (templates.Count == 0)
                return null;

            NSubject merged = new NSubject();
            merged.Face.Image = new Bitmap(templates[0].Subject.Face.Image);
            using (MemoryStream buffer = new MemoryStream())
            {
                foreach (FaceExtractionTemplate template in templates)
                    buffer.Write(template.Subject.Template, 0, template.Subject.Template.Length);
                merged.Template = buffer.ToArray();
            }

            return new FaceExtractionTemplate(merged);
        }

        public void Dispose()
        {
            Subject.Dispose();
        }
    }
}
