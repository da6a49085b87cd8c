using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace quaviVia.DrivePad.Modules.FaceLearning
{
    /// <summary>
    /// A face template learnt from the captured faces of a driver: the engine's template, the face
    /// image kept beside it, how many faces went in and their qualities.
    /// </summary>
    public class FaceLearningTemplate
    {
        private byte[] template;
        private Image faceImage;

        public int? TotalFaces { get; private set; }
        public int? MinTemplateQuality { get; private set; }
        public int? MaxTemplateQuality { get; private set; }
        public int Quality { get; private set; }

        public FaceLearningTemplate(byte[] template, Image faceImage, int? totalFaces, int? minTemplateQuality, int? maxTemplateQuality, int quality)
        {
            this.template = template;
            this.faceImage = faceImage;
            this.TotalFaces = totalFaces;
            this.MinTemplateQuality = minTemplateQuality;
            this.MaxTemplateQuality = maxTemplateQuality;
            this.Quality = quality;
        }

        /// <summary>
        /// Writes the template to templateFile and the face, resized to imageSize, to imageFile as JPEG.
        /// </summary>
        public bool SaveTemplate(string templateFile, string imageFile, Size imageSize, out string error)
        {
            error = string.Empty;
            try
            {
                File.WriteAllBytes(templateFile, template);
                if (faceImage != null)
                {
                    using (Bitmap image = new Bitmap(faceImage, imageSize))
                    {
                        image.Save(imageFile, ImageFormat.Jpeg);
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
            return true;
        }
    }
}
