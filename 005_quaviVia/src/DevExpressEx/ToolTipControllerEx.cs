using DevExpress.Utils;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// The tooltips of the program's lists: shown at once and kept long enough to be read.
    /// </summary>
    public class ToolTipControllerEx : ToolTipController
    {
        public ToolTipControllerEx()
        {
            InitialDelay = 100;
            AutoPopDelay = 10000;
        }
    }
}
