/*
 * Carries an error category and message text from the face components to Error subscribers; both
 * values are fixed at construction.
 */
using System;

namespace quaviVia.Biometrics.FacesOld
{
    public class ErrorEventArgs : EventArgs
    {
        public Faces.FaceErrorType errorType { get; private set; }
        public string errorMessage { get; private set; }

        internal ErrorEventArgs(Faces.FaceErrorType errorType, string errorMessage)
        {
            this.errorType = errorType;
            this.errorMessage = errorMessage;
        }
    }
}
