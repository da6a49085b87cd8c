/*
 * Event data carrying one LoadDataStatus, the outcome of a face recognition data load.
 */
namespace telbeZo.Models.Biometrics.FaceRecognition {
    using System;

    internal class LoadDataStatusArgs : EventArgs {
        public LoadDataStatusArgs(LoadDataStatus status) {
            this.status = status;
        }

        public LoadDataStatus status { get; private set; }
    }
}
