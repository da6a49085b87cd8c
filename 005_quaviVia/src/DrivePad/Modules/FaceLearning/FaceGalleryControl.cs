using System;
using System.Windows.Forms;

namespace quaviVia.DrivePad.Modules.FaceLearning
{
    public class FaceGalleryControl : UserControl
    {
    }
}
