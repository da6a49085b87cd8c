using System;

namespace quaviVia.DrivePad.Modules.SelfDiagnostic
{
    /// <summary>
    /// One check of the self diagnostic and its result.
    /// </summary>
    public class DiagnosticEventArgs : EventArgs
    {
        public string diagnostic;
        public bool result;
        public string details;

        public DiagnosticEventArgs(string diagnostic, bool result, string details)
        {
            this.diagnostic = diagnostic;
            this.result = result;
            this.details = details;
        }
    }
}
