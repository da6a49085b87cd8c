using System;

namespace quaviVia.DrivePad
{
    public class ErrorArgs : EventArgs
    {
        public string error;
        public string errorDetails;

        public ErrorArgs(string error, string errorDetails)
        {
            this.error = error;
            this.errorDetails = errorDetails;
        }
    }
}
