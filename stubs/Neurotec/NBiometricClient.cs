// Stand-in for the Neurotec Biometric SDK engine (the SDK cannot be had here): a face template
// can only be made once the components are licensed, and the licence always refuses, so every
// request answers NotActivated.
using System;
using System.Drawing;
using Neurotec.Licensing;

namespace Neurotec.Biometrics
{
    public enum NBiometricStatus
    {
        None,
        Ok,
        NotActivated
    }

    public class NFace
    {
        public Image Image { get; set; }
    }

    public class NSubject : IDisposable
    {
        public NFace Face { get; } = new NFace();
        public byte[] Template { get; set; }

        public void Dispose()
        {
            if (Face.Image != null)
                Face.Image.Dispose();
        }
    }
}

namespace Neurotec.Biometrics.Client
{
    public class NBiometricClient : IDisposable
    {
        public NBiometricStatus CreateTemplate(NSubject subject)
        {
            return NLicense.IsComponentActivated("Biometrics.FaceExtraction") ? NBiometricStatus.Ok : NBiometricStatus.NotActivated;
        }

        public NBiometricStatus Verify(NSubject probe, NSubject candidate)
        {
            return NLicense.IsComponentActivated("Biometrics.FaceMatching") ? NBiometricStatus.Ok : NBiometricStatus.NotActivated;
        }

        public void Dispose()
        {
        }
    }
}
