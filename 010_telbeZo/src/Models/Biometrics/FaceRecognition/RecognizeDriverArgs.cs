/*
 * Event data for a recognized driver: the name from the matched face row, the match score, and a
 * thumbnail image that may be null when unavailable.
 */
namespace telbeZo.Models.Biometrics.FaceRecognition {
    using System;
    using System.Drawing;

    internal class RecognizeDriverArgs : EventArgs {
        public RecognizeDriverArgs(string driverName, int score, Image driverFace) {
            this.driverName = driverName;
            this.score = score;
            this.driverFace = driverFace;
        }

        public Image driverFace { get; private set; }

        public string driverName { get; private set; }

        public int score { get; private set; }
    }
}
