using System;
using System.Windows.Forms;

namespace quaviVia.Settings
{
    public static class ControlExt
    {
        /// <summary>
        /// Runs the action on the control's UI thread; asynchronous posts it (BeginInvoke) instead of waiting.
        /// Nothing runs on a disposed control. True when the action ran or was posted.
        /// </summary>
        public static bool SafeInvoke(this Control control, Action action, bool asynchronous = false)
        {
            if (control == null || control.IsDisposed || control.Disposing)
                return false;

            if (!control.InvokeRequired)
            {
                action();
                return true;
            }

            try
            {
                if (asynchronous)
                    control.BeginInvoke(action);
                else
                    control.Invoke(action);
                return true;
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
                // the handle went away while the call was pending
            }
            return false;
        }

        /// <summary>
        /// The action run on the control's UI thread, as control.SafeInvoke(action, asynchronous).
        /// </summary>
        public static bool SafeInvoke(this Action action, Control control, bool asynchronous = false)
        {
            return control.SafeInvoke(action, asynchronous);
        }
    }
}
