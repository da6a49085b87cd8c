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
                File.WriteAllBytes(templatePath, Subject.GetTemplateBuffer().ToArray());
                using (Bitmap face = Subject.Faces[0].Image.ToBitmap())
                using (Bitmap image = new Bitmap(face, imageSize))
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
            merged.Faces.Add(templates[0].Subject.Faces[0]);
            using (MemoryStream buffer = new MemoryStream())
            {
                foreach (FaceExtractionTemplate template in templates)
                {
                    byte[] record = template.Subject.GetTemplateBuffer().ToArray();
                    buffer.Write(record, 0, record.Length);
                }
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
