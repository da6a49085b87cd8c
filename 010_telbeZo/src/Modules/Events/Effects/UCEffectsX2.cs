using System.Drawing;
using System.Windows.Forms;
using quaviVia.Player.Effects;

namespace telbeZo.Modules.Events.Effects
{
    /// <summary>
    /// Brightness and contrast of the road and the inside camera of an X2 event.
    /// </summary>
    public class UCEffectsX2 : UCStandardFlyout
    {
        private ImageAdjustX2 imageAdjust;
        private TrackBar trackBar_RoadBrightness, trackBar_RoadContrast, trackBar_InsideBrightness, trackBar_InsideContrast;

        public ImageAdjustX2 ImageAdjust
        {
            set
            {
                imageAdjust = value;
                if (value == null) return;
                UCEffectsX1.SetTracks(trackBar_RoadBrightness, trackBar_RoadContrast, value.Road);
                UCEffectsX1.SetTracks(trackBar_InsideBrightness, trackBar_InsideContrast, value.Inside);
            }
        }

        public UCEffectsX2()
        {
            this.Caption = "Image Adjust";
            UCEffectsX1.AddTracks(this, 60, "Road brightness", "Road contrast", out trackBar_RoadBrightness, out trackBar_RoadContrast,
                () => imageAdjust == null ? null : imageAdjust.Road);
            UCEffectsX1.AddTracks(this, 150, "Inside brightness", "Inside contrast", out trackBar_InsideBrightness, out trackBar_InsideContrast,
                () => imageAdjust == null ? null : imageAdjust.Inside);
            this.Size = new Size(420, 250);
        }
    }
}
