using System;
using System.Drawing;
using quaviVia.Biometrics.FacesOld;

namespace quaviVia.DrivePad.Modules.FaceLearning
{
    /// <summary>
    /// The face template learnt for a driver: the best face captured (its template and image), how
    /// many faces went in and their qualities.
    /// </summary>
    public class FaceLearningTemplate
    {
        private FaceTemplate template;

        public int? TotalFaces { get; private set; }
        public int? MinTemplateQuality { get; private set; }
        public int? MaxTemplateQuality { get; private set; }
        public int Quality { get; private set; }

        public FaceLearningTemplate(FaceTemplate template, int? totalFaces, int? minTemplateQuality, int? maxTemplateQuality, int quality)
        {
            this.template = template;
            this.TotalFaces = totalFaces;
            this.MinTemplateQuality = minTemplateQuality;
            this.MaxTemplateQuality = maxTemplateQuality;
            this.Quality = quality;
        }

        /// <summary>
        /// Writes the template to templateFile and its face, resized to imageSize, to imageFile.
        /// </summary>
        public bool SaveTemplate(string templateFile, string imageFile, Size imageSize, out string error)
        {
            return template.SaveTemplate(templateFile, imageFile, imageSize, out error);
        }
    }
}
