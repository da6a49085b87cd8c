using System.Drawing;
using quaviVia.Events;
using Xunit;

namespace Enterprise.Tests.Extract
{
    public class ImageTraverserTests
    {
        [Theory]
        [InlineData(128, false)]   // the devices' gray filler
        [InlineData(127, true)]
        public void FramesTellTheGrayFillerFromAnImage(int gray, bool valid)
        {
            using (var image = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(image))
                    g.Clear(Color.FromArgb(gray, gray, gray));
                // Only the bottom right 10 x 10 corner is checked.
                image.SetPixel(0, 0, Color.Red);

                Assert.Equal(valid, Frames.IsValidImage(image));
            }
        }
    }
}
