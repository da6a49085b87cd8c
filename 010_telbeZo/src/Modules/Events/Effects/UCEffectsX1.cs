using System.Drawing;
using System.Windows.Forms;
using quaviVia.Player.Effects;

namespace telbeZo.Modules.Events.Effects
{
    /// <summary>
    /// Brightness and contrast of an X1 event's picture; the player draws its picture again with each value it is given.
    /// </summary>
    public class UCEffectsX1 : UCStandardFlyout
    {
        private ImageAdjustX1 imageAdjust;
        private TrackBar trackBar_Brightness;
        private TrackBar trackBar_Contrast;

        public ImageAdjustX1 ImageAdjust
        {
            set
            {
                imageAdjust = value;
                SetTracks(trackBar_Brightness, trackBar_Contrast, value);
            }
        }

        public UCEffectsX1()
        {
            this.Caption = "Image Adjust";
            AddTracks(this, 60, "Brightness", "Contrast", out trackBar_Brightness, out trackBar_Contrast, () => imageAdjust);
            this.Size = new Size(420, 160);
            // The flyout panel takes this size as it is, so the bars are placed in the same pixels, not scaled to the screen's font.
            this.AutoScaleMode = AutoScaleMode.None;
        }

        /// <summary>
        /// Two labelled bars at y: brightness -100..100 (-1..1) and contrast 0..200 (0..2), written to the adjust object.
        /// </summary>
        internal static void AddTracks(Control owner, int y, string brightnessText, string contrastText,
            out TrackBar brightness, out TrackBar contrast, System.Func<ImageAdjustX1> adjust)
        {
            TrackBar b = new TrackBar() { Minimum = -100, Maximum = 100, TickFrequency = 20, Location = new Point(120, y), Width = 280 };
            TrackBar c = new TrackBar() { Minimum = 0, Maximum = 200, TickFrequency = 20, Value = 100, Location = new Point(120, y + 45), Width = 280 };
            b.ValueChanged += (s, e) => { if (adjust() != null) adjust().Brightness = b.Value / 100f; };
            c.ValueChanged += (s, e) => { if (adjust() != null) adjust().Contrast = c.Value / 100f; };
            owner.Controls.Add(new Label() { Text = brightnessText, Location = new Point(10, y + 5), Width = 110 });
            owner.Controls.Add(new Label() { Text = contrastText, Location = new Point(10, y + 50), Width = 110 });
            owner.Controls.Add(b);
            owner.Controls.Add(c);
            brightness = b;
            contrast = c;
        }

        internal static void SetTracks(TrackBar brightness, TrackBar contrast, ImageAdjustX1 adjust)
        {
            if (adjust == null) return;
            brightness.Value = System.Math.Max(brightness.Minimum, System.Math.Min(brightness.Maximum, (int)(adjust.Brightness * 100)));
            contrast.Value = System.Math.Max(contrast.Minimum, System.Math.Min(contrast.Maximum, (int)(adjust.Contrast * 100)));
        }
    }
}
