/*
 * Hosts three docked tabs (time, speed, route) whose player controls are exposed through read-only
 * properties.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace telbeZo.Modules.Gps.Tracker
{
    public partial class UCGpsTrackerAdditional : XtraUserControl
    {
        public UCGpsTrackerAdditional()
        {
            // Must run first, or the exposed player properties return null.
            InitializeComponent();
        }
    }
}
