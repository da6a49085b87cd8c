/*
 * Holds a delegate field that upload code can invoke; it is null until a caller assigns it.
 */
using System.Windows.Forms;

namespace telbeZo.Models.DrivePad.UploadBaseStation
{
    public class UploadParams
    {
        public MethodInvoker OnRefreshParentSource;
    }
}
