// Stand-in for the Neurotec Biometric SDK engine (the SDK cannot be had here): the members the
// code calls. A face template can only be made once the components are licensed, and the licence
// server always refuses, so every request answers NotActivated and finds no face.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using Neurotec.Devices;
using Neurotec.Images;
using Neurotec.Licensing;

namespace Neurotec.Biometrics
{
    public enum NBiometricType
    {
        None,
        Face
    }

    public enum NBiometricStatus
    {
        None,
        Ok,
        Cancel,
        FaceNotFound,
        BadDynamicRange,
        BadExposure,
        BadSharpness,
        BadPosition,
        NotActivated
    }

    public enum NBiometricCaptureOptions
    {
        None,
        Stream
    }

    public enum NBiometricOperations
    {
        None,
        Enroll
    }

    /// <summary>
    /// One face found in an image, with its quality (0-100).
    /// </summary>
    public class NLAttributes
    {
        public byte Quality { get; set; }
    }

    public class NFace
    {
        public NBiometricCaptureOptions CaptureOptions { get; set; }
        public NImage Image { get; set; }
        public List<NLAttributes> Objects { get; } = new List<NLAttributes>();
    }

    public class NBuffer
    {
        private readonly byte[] bytes;

        public NBuffer(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public byte[] ToArray()
        {
            return (byte[])bytes.Clone();
        }
    }

    public class NMatchingResult
    {
        public string Id { get; set; }
        public int Score { get; set; }
    }

    public class NSubject : IDisposable
    {
        public string Id { get; set; }
        public bool IsMultipleSubjects { get; set; }
        public List<NFace> Faces { get; } = new List<NFace>();
        public List<NMatchingResult> MatchingResults { get; } = new List<NMatchingResult>();

        public byte[] Template { get; set; }

        /// <summary>
        /// A subject whose template was saved to the file.
        /// </summary>
        public static NSubject FromFile(string path)
        {
            return new NSubject { Template = File.ReadAllBytes(path) };
        }

        public NBuffer GetTemplateBuffer()
        {
            if (Template == null)
                throw new InvalidOperationException("The subject has no template");

            return new NBuffer(Template);
        }

        public void Dispose()
        {
            foreach (NFace face in Faces)
            {
                if (face.Image != null)
                    face.Image.Dispose();
            }
        }
    }

    public class NBiometricTask
    {
        public NBiometricOperations Operations { get; private set; }
        public List<NSubject> Subjects { get; } = new List<NSubject>();
        public NBiometricStatus Status { get; internal set; }

        public NBiometricTask(NBiometricOperations operations)
        {
            Operations = operations;
        }
    }
}

namespace Neurotec.Biometrics.Client
{
    public class NBiometricClient : IDisposable
    {
        public NBiometricType BiometricTypes { get; set; }
        public bool UseDeviceManager { get; set; }
        public NDeviceManager DeviceManager { get; } = new NDeviceManager();
        public NCamera FaceCaptureDevice { get; set; }

        public byte FacesQualityThreshold { get; set; }
        public byte FacesSharpnessThreshold { get; set; }
        public byte FacesBackgroundUniformityThreshold { get; set; }
        public byte FacesConfidenceThreshold { get; set; }
        public byte FacesGrayscaleDensityThreshold { get; set; }
        public byte FacesLivenessThreshold { get; set; }

        public void Initialize()
        {
        }

        /// <summary>
        /// Face extraction needs the licensed component; without it nothing is made.
        /// </summary>
        public NBiometricStatus CreateTemplate(NSubject subject)
        {
            return Licensed("Biometrics.FaceExtraction");
        }

        public NBiometricStatus Verify(NSubject probe, NSubject candidate)
        {
            return Licensed("Biometrics.FaceMatching");
        }

        public IAsyncResult BeginCapture(NSubject subject, AsyncCallback callback, object state)
        {
            return Begin(() => Licensed("Biometrics.FaceExtraction"), callback, state);
        }

        public NBiometricStatus EndCapture(IAsyncResult result)
        {
            return ((Task<NBiometricStatus>)result).Result;
        }

        public IAsyncResult BeginIdentify(NSubject subject, AsyncCallback callback, object state)
        {
            return Begin(() => Licensed("Biometrics.FaceMatching"), callback, state);
        }

        public NBiometricStatus EndIdentify(IAsyncResult result)
        {
            return ((Task<NBiometricStatus>)result).Result;
        }

        public IAsyncResult BeginPerformTask(NBiometricTask task, AsyncCallback callback, object state)
        {
            return Begin(() => task.Status = Licensed("Biometrics.FaceMatching"), callback, state);
        }

        public NBiometricTask EndPerformTask(IAsyncResult result)
        {
            return (NBiometricTask)((Task<NBiometricStatus>)result).AsyncState;
        }

        public void ForceStart()
        {
        }

        public void Cancel()
        {
        }

        public void Clear()
        {
        }

        public void Dispose()
        {
        }

        private static NBiometricStatus Licensed(string component)
        {
            return NLicense.IsComponentActivated(component) ? NBiometricStatus.Ok : NBiometricStatus.NotActivated;
        }

        private static IAsyncResult Begin(Func<NBiometricStatus> work, AsyncCallback callback, object state)
        {
            var task = new Task<NBiometricStatus>(_ => work(), state);
            if (callback != null)
                task.ContinueWith(t => callback(t));
            task.Start();
            return task;
        }
    }
}
