using System;

namespace quaviVia.DrivePad.Modules.SelfDiagnostic
{
    /// <summary>
    /// A check the user may skip (ApplySkip) before the diagnostic goes on.
    /// </summary>
    public class SkipEventArgs : EventArgs
    {
        public string diagnostic;

        public SkipEventArgs(string diagnostic)
        {
            this.diagnostic = diagnostic;
        }
    }
}
