// Stand-in: the self diagnostic ran its checks on the camera over the SSH session; a device is not
// rebuilt here. The diagnostic reports its first check, the link with the device, from what the
// connection knows, and runs no further checks without the device session.
using System;
using System.Threading.Tasks;
using quaviVia.DrivePad.Connection;

namespace quaviVia.DrivePad.Modules.SelfDiagnostic
{
    public class SelfDiagnosticManager : DeviceModule
    {
        public bool RunningSelfDiagnostic { get; private set; }

        public event EventHandler DiagnosticStarted;
        public event EventHandler<DiagnosticEventArgs> ShowDiagnostic;
        public event EventHandler<SkipEventArgs> ShowSkipDiagnostic;
        public event EventHandler DiagnosticFinished;

        public SelfDiagnosticManager(ConnectionManager connectionManager)
            : base(connectionManager)
        {
        }

        public void StartDiagnostic()
        {
            if (RunningSelfDiagnostic)
            {
                return;
            }
            RunningSelfDiagnostic = true;
            if (DiagnosticStarted != null)
            {
                DiagnosticStarted(this, EventArgs.Empty);
            }
            Task.Factory.StartNew(() =>
            {
                bool connected = IsCameraConnected;
                Raise(new DiagnosticEventArgs("Device connection", connected,
                    connected ? deviceSerial + " connected" : "The device " + deviceSerial + " is not connected"));
                if (connected)
                {
                    Raise(new DiagnosticEventArgs("Device session", IsSshConnected,
                        IsSshConnected ? string.Empty : "The device session is not available"));
                }
                RunningSelfDiagnostic = false;
                if (DiagnosticFinished != null)
                {
                    DiagnosticFinished(this, EventArgs.Empty);
                }
            });
        }

        /// <summary>
        /// Skips the check waiting for the user; none waits without the device session.
        /// </summary>
        public void ApplySkip()
        {
        }

        private void Raise(DiagnosticEventArgs e)
        {
            if (ShowDiagnostic != null)
            {
                ShowDiagnostic(this, e);
            }
        }
    }
}
