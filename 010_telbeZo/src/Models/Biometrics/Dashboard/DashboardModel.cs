/*
 * Dashboard model whose load always succeeds immediately; its two flags expose the MainSettings
 * switches for face recognition and for its demo.
 */
namespace telbeZo.Models.Biometrics.Dashboard {
    using telbeZo.Common;

    public class DashboardModel : BaseModel {
        public DashboardModel() {
        }

        protected override bool LoadingData(object param = null) => 
            true;

        internal bool demoFaceRecognitionEnabled =>
            MainSettings.ActivateFaceRecognitionDemo;

        internal bool faceRecognitionEnabled =>
            MainSettings.ActivateFaceRecognition;
    }
}
