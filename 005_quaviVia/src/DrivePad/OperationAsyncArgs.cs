using System;

namespace quaviVia.DrivePad
{
    /// <summary>
    /// The result of an operation run in the background (network, device link): whether it worked,
    /// and when not, the error and its details.
    /// </summary>
    public class OperationAsyncArgs : EventArgs
    {
        public bool operationStatus;
        public string operationError;
        public string operationErrorDetail;

        public OperationAsyncArgs(bool operationStatus, string operationError, string operationErrorDetail)
        {
            this.operationStatus = operationStatus;
            this.operationError = operationError;
            this.operationErrorDetail = operationErrorDetail;
        }
    }
}
