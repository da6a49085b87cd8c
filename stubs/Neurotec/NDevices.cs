// Stand-in for the Neurotec SDK devices and images (the SDK cannot be had here): no capture device
// is attached, and an image is a plain GDI+ bitmap.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Neurotec.Devices
{
    public class NCamera
    {
        public string DisplayName { get; set; }

        public override string ToString()
        {
            return DisplayName;
        }
    }

    public class NDeviceManager
    {
        public DeviceCollection Devices { get; } = new DeviceCollection();

        public class DeviceCollection : List<NCamera>
        {
        }
    }
}

namespace Neurotec.Images
{
    public class NImage : IDisposable
    {
        private readonly Bitmap bitmap;

        private NImage(Bitmap bitmap)
        {
            this.bitmap = bitmap;
        }

        public static NImage FromFile(string path)
        {
            return new NImage(new Bitmap(path));
        }

        public Bitmap ToBitmap()
        {
            return new Bitmap(bitmap);
        }

        public void Dispose()
        {
            bitmap.Dispose();
        }
    }
}

namespace Neurotec.Biometrics.Gui
{
    /// <summary>
    /// Shows the image of a face.
    /// </summary>
    public class NFaceView : System.Windows.Forms.Control
    {
        private NFace face;

        public NFace Face
        {
            get { return face; }
            set { face = value; Invalidate(); }
        }

        public object FaceIds { get; set; }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            if (face != null && face.Image != null)
            {
                using (Bitmap image = face.Image.ToBitmap())
                    e.Graphics.DrawImage(image, ClientRectangle);
            }
        }
    }
}
