/*
 * Runs a live face recognition loop on a camera client separate from the inherited matching
 * engine. RunCamera toggles streaming capture; when a frame holds exactly one face, the templates
 * loaded by OpenTemplates are enrolled into the engine and the live subject is identified against
 * them. Each step's asynchronous callback starts the next: CapturingCompleted, then
 * EnrollCompleted, then IdentifyCompleted, which raises MatchingResults. Most outcomes, success or
 * error, end in RestartCamera. StopCamera sets cameraStopping under cameraLock, so callbacks still
 * pending after a stop do not begin a new capture.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Neurotec.Biometrics;
using Neurotec.Biometrics.Client;

namespace quaviVia.Biometrics.FacesOld
{
    public class FacesRecognition : FacesBase
    {
        // common
        public event EventHandler CameraStarted;
        public event EventHandler CameraStopped;
        public event EventHandler<MatchingResultsEventArgs> MatchingResults;

        /// <summary>
        /// Each threshold setter writes the camera client first, when it exists, and then the
        /// matching engine, so both clients use the same value. The getter reads only the engine.
        /// </summary>
        public Byte FacesQualityThreshold { 
            get {return engine.FacesQualityThreshold;}
            set { 
                if (engineCamera != null) {engineCamera.FacesQualityThreshold = value;} 
                engine.FacesQualityThreshold = value;
            }
        }

        public Byte FacesSharpnessThreshold { 
            get { return engine.FacesSharpnessThreshold;} 
            set { 
                if (engineCamera != null) {engineCamera.FacesSharpnessThreshold = value;} 
                engine.FacesSharpnessThreshold = value;
            }
        }

        public Byte FacesBackgroundUniformityThreshold { 
            get { return engine.FacesBackgroundUniformityThreshold;} 
            set { 
                if (engineCamera != null) {engineCamera.FacesBackgroundUniformityThreshold = value;}
                engine.FacesBackgroundUniformityThreshold = value;
            }
        }

        public Byte FacesConfidenceThreshold { 
            get { return engine.FacesConfidenceThreshold;} 
            set { 
                if (engineCamera != null) {engineCamera.FacesConfidenceThreshold = value;} 
                engine.FacesConfidenceThreshold = value;
            }
        }

        public Byte FacesGrayscaleDensityThreshold { 
            get { return engine.FacesGrayscaleDensityThreshold;} 
            set { 
                if (engineCamera != null) {engineCamera.FacesGrayscaleDensityThreshold = value;} 
                engine.FacesGrayscaleDensityThreshold = value;
            }
        }

        public Byte FacesLivenessThreshold { 
            get { return engine.FacesLivenessThreshold;} 
            set { 
                if (engineCamera != null) {engineCamera.FacesLivenessThreshold = value;} 
                engine.FacesLivenessThreshold = value;
            }
        }

        // camera
        private NBiometricClient engineCamera;
        /// <summary>
        /// Gallery subjects loaded by OpenTemplates, enrolled into the matching engine again before
        /// every identification.
        /// </summary>
        private List<NSubject> Subjects = new List<NSubject>();
        /// <summary>
        /// Live capture subject, rebuilt by each StartCamera. The capture, enroll and identify
        /// callbacks all read it, and identification fills its MatchingResults.
        /// </summary>
        private NSubject subject;
        private Boolean cameraStarted;
        /// <summary>
        /// Guarded by cameraLock. StopCamera sets it so that a late RestartCamera does nothing;
        /// only a fresh StartCamera(false) clears it.
        /// </summary>
        private Boolean cameraStopping;
        private readonly Object cameraLock = new Object();

        public FacesRecognition(Boolean useDeviceManager) : base(useDeviceManager)
        {
            // Without the device manager engineCamera stays null, so RunCamera and RecognizeFace
            // return at once.
            if (useDeviceManager) {
                engineCamera = new NBiometricClient();
                engineCamera.BiometricTypes = NBiometricType.Face;
                engineCamera.UseDeviceManager = useDeviceManager;
                engineCamera.Initialize();
            }
        }

        public void RunCamera()
        {
            if (engineCamera == null) {return;}
            if (!CameraSelected()) {return;}

            // The cameraStarted flag makes this call start a stopped camera or stop a running one.
            if (!cameraStarted) {
                StartCamera(false);
            } else {
                StopCamera();
            }
        }

        public void OpenTemplates(List<String> TemplateFiles) 
        {
            // Clearing first means each call replaces earlier templates. If a file fails to load,
            // the loop stops there, and the files read before it stay in Subjects. Each Id is the
            // bare file name, so a path ending in gallery\a.tmpl gives a.tmpl, and that is the Id
            // the match results carry.
            Subjects.Clear();
            try {
                foreach (String file in TemplateFiles) {
                    NSubject fileSubject = NSubject.FromFile(file);
                    fileSubject.Id = Path.GetFileName(file);
                    Subjects.Add(fileSubject);
                }
            } catch (Exception e) {
                WriteError(e);
            }
        }

        public void RecognizeFace()
        {
            if (engineCamera == null) {return;}

            try {
                // Errors are reported through WriteError rather than thrown to the caller.
                engineCamera.ForceStart();
            } catch (Exception e) {
                WriteError(e);
            }
        }

        protected override void OnDisposing()
        {
            if (engineCamera != null) {
                // Cancelling before Dispose stops any pending asynchronous capture before the
                // client is released.
                engineCamera.Cancel();
                engineCamera.Dispose();
            }
        }

        private void StartCamera(Boolean isRestarting)
        {
            // A fresh start clears the client and resets cameraStopping. A restart keeps the flag
            // as it is, because RestartCamera has already checked it while holding the lock.
            engineCamera.Cancel();
            if (!isRestarting) {
                engineCamera.Clear();
                lock (cameraLock) {cameraStopping = false;}
            }

            // The streaming face sits in a multi-subject subject, so the capture can report every
            // face in a frame and CapturingCompleted can reject frames with more than one.
            NFace face = new NFace();
            face.CaptureOptions = NBiometricCaptureOptions.Stream;

            subject = new NSubject();
            subject.IsMultipleSubjects = true;
            subject.Faces.Add(face);

            // The view is bound to the same NFace that the capture fills.
            ShowFace(face);

            try {
                engineCamera.BeginCapture(subject, new AsyncCallback(CapturingCompleted), null);
            } catch (Exception e) {
                WriteError(e);
                return;
            }

            if (!isRestarting) {
                // Only a fresh start waits half a second and raises CameraStarted. Restarts skip
                // both, so listeners see one start per RunCamera.
                Thread.Sleep(500);
                OnCameraStarted();
            }
        }

        private void StopCamera()
        {
            // The flag is set before Cancel so that any restart racing with this stop sees it.
            // Cancel errors are swallowed, so CameraStopped is still raised.
            lock (cameraLock) {cameraStopping = true;}
            try {
                engineCamera.Cancel();
            } catch {}
            
            OnCameraStopped();
        }

        private void RestartCamera()
        {
            // Holding cameraLock through StartCamera(true) keeps StopCamera from setting the flag
            // between this check and the new capture.
            lock (cameraLock) {
                if (cameraStopping) {return;}
                StartCamera(true);
            }
        }

        private void CapturingCompleted(IAsyncResult r)
        {
            try {
                // A Cancel status ends the loop silently. Ok with exactly one detected face moves
                // on to enrollment. Any other face count or status is reported and the capture
                // restarts.
                NBiometricStatus status = engineCamera.EndCapture(r);

                if (status == NBiometricStatus.Cancel) {
                    return;
                } else if (status == NBiometricStatus.Ok) {
                    if (subject.Faces[0].Objects.Count == 1) {
                        EnrollTemplates();
                    } else {
                        WriteError(Faces.FaceErrorType.BiometricError, "multiple faces detected");
                        RestartCamera();
                    }
                } else {
                    WriteError(status);
                    RestartCamera();
                }
            } catch (Exception e) {
                WriteError(e);
            }
        }

        private void EnrollTemplates()
        {
            // With no loaded templates this returns without RestartCamera, so capture stays idle
            // until RunCamera is called again.
            if (Subjects.Count == 0) {
                WriteError(Faces.FaceErrorType.Error, "no faces found");
                return;
            }

            try {
                // Clearing and re-enrolling on every match keeps the engine's gallery equal to the
                // current Subjects.
                engine.Clear();
                NBiometricTask task = new NBiometricTask(NBiometricOperations.Enroll);
                foreach (NSubject subject in Subjects) {task.Subjects.Add(subject);}
                engine.BeginPerformTask(task, new AsyncCallback(EnrollCompleted), null);
            } catch (Exception e) {
                WriteError(e);
            }
        }

        private void EnrollCompleted(IAsyncResult r)
        {
            try {
                NBiometricTask task = engine.EndPerformTask(r);
                if (task.Status == NBiometricStatus.Ok) {
                    // Identification runs on the same live subject that was just captured.
                    engine.BeginIdentify(subject, new AsyncCallback(IdentifyCompleted), null);
                } else {
                    WriteError(task.Status);
                    RestartCamera();
                }
            } catch (Exception e) {
                WriteError(e);
            }
        }

        private void IdentifyCompleted(IAsyncResult r)
        {
            try {
                NBiometricStatus status = engine.EndIdentify(r);

                if (status == NBiometricStatus.Ok) {
                    // Each NMatchingResult becomes a MatchingResult with its Id and Score. The
                    // list can be empty when nothing matched.
                    List<MatchingResult> Results = new List<MatchingResult>();
                    foreach (NMatchingResult result in subject.MatchingResults) {
                        Results.Add(new MatchingResult(result.Id, result.Score));
                    }

                    ReturnMatches(Results);
                } else {
                    WriteError(status);
                }

                // The restart follows both a successful and a failed identification. Only an
                // exception skips it.
                RestartCamera();
            } catch (Exception e) {
                WriteError(e);
            }
        }

        private void ReturnMatches(List<MatchingResult> Results)
        {
            // Handlers run on whatever thread calls IdentifyCompleted.
            if (MatchingResults != null) {MatchingResults(this, new MatchingResultsEventArgs(Results));}
        }

        private void OnCameraStopped()
        {
            // Handlers run before cameraStarted changes, so they still see the old value.
            if (CameraStopped != null) {CameraStopped(this, EventArgs.Empty);}
            cameraStarted = false;
        }

        private void OnCameraStarted()
        {
            if (CameraStarted != null) {CameraStarted(this, EventArgs.Empty);}
            cameraStarted = true;
        }
    }
}
