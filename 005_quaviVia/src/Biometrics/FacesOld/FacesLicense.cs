/*
 * Obtains and releases the face extraction, matching, detection and camera components. License
 * files are read from fixed paths and added before each component is requested in turn; the first
 * failure stops the process and leaves a message in Error. Dispose releases the same list.
 */
using System;
using System.Threading.Tasks;
using System.IO;
using Neurotec.Licensing;
using Neurotec.Biometrics;
using Neurotec.Biometrics.Client;

namespace quaviVia.Biometrics.Faces
{
    public class License : IDisposable
    {
        /// <summary>
        /// Comma-separated; ObtainComponents splits it and requests each name separately, while
        /// Dispose releases the whole string at once.
        /// </summary>
        const string Components = "Biometrics.FaceExtraction,Biometrics.FaceMatching,Biometrics.FaceDetection,Devices.Cameras";
        public string Error { get { return error; } }
        string error;

        public License()
        {
        }

        public bool GetLicense()
        {
            return ObtainComponents(out error);
        }

        public Task<bool> GetLicenseAsync()
        {
            // Runs the same work on a task; Error is only set when the task has finished.
            Task<bool> task = Task.Factory.StartNew(() => ObtainComponents(out error));
            return task;
        }

        public void Dispose()
        {
            try
            {
                NLicense.ReleaseComponents(Components);
            }
            catch
            {
            }
        }

        private static bool ObtainComponents(out string error)
        {
            // Reset first so a successful call leaves Error empty rather than holding an older
            // message.
            error = string.Empty;
            var licPathFace = @"c:\Program Files (x86)\Neurotechnology\Neurotec Biometric 6.0 SDK\Bin\Licenses\FaceExtractor_Windows.lic";
            var licPathFaceMatch = @"c:\Program Files (x86)\Neurotechnology\Neurotec Biometric 6.0 SDK\Bin\Licenses\FaceMatcher_Windows.lic";
            var licenseFace = GetLicense(licPathFace);
            var licenseFaceMatch = GetLicense(licPathFaceMatch);
            try
            {
                NLicense.Add(licenseFace);
                NLicense.Add(licenseFaceMatch);
                foreach (string componentToObtain in Components.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (!NLicense.ObtainComponents("/local", 5000, componentToObtain))
                    {
                        // Throwing here sends a refused component to the same catch as library
                        // errors, so the message names it.
                        throw new Exception("unable to obtain component: " + componentToObtain);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                error = string.Format("Failed to check components activation status. Error message: {0}", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string when the file is missing or unreadable, rather than throwing.
        /// </summary>
        private static string GetLicense(string licensePath)
        {
            if (!File.Exists(licensePath)) return string.Empty;
            try
            {
                return File.ReadAllText(licensePath);
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
