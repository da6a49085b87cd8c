// The self diagnostic runs its checks on the camera over the device session (see DeviceModule): the
// link with the device, the session, then each check a command on the camera (SD card, its free space,
// the camera's clock, the frames of the road and inside cameras). A check of the inside camera may be
// skipped by the user (ShowSkipDiagnostic, ApplySkip): a vehicle may have none.
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using quaviVia.DrivePad.Connection;

namespace quaviVia.DrivePad.Modules.SelfDiagnostic
{
    public class SelfDiagnosticManager : DeviceModule
    {
        internal const string SdCard = "for f in var/ftp/mnt mnt/sdcard mnt/media_rw/storage; do [ -d $f ] && echo $f && exit 0; done; exit 1";
        internal const int SkipWait = 5000;

        private readonly ManualResetEvent skip = new ManualResetEvent(false);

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
                    OperationAsyncArgs session = EnsureSession();
                    Raise(new DiagnosticEventArgs("Device session", session.operationStatus,
                        session.operationStatus ? string.Empty : session.operationErrorDetail));
                    if (session.operationStatus)
                    {
                        RunChecks();
                    }
                }
                RunningSelfDiagnostic = false;
                if (DiagnosticFinished != null)
                {
                    DiagnosticFinished(this, EventArgs.Empty);
                }
            });
        }

        /// <summary>
        /// Skips the check waiting for the user.
        /// </summary>
        public void ApplySkip()
        {
            skip.Set();
        }

        private void RunChecks()
        {
            string output;
            bool sdCard = RunCommand(SdCard, out output);
            string sdFolder = output.Trim();
            Raise(new DiagnosticEventArgs("SD card", sdCard, sdCard ? "/" + sdFolder : "The device has no SD card"));
            if (sdCard)
            {
                bool space = RunCommand("df -Pk " + sdFolder + " | tail -1", out output);
                string[] columns = output.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                long free;
                space = space && columns.Length > 3 && long.TryParse(columns[3], out free) && free > 0;
                Raise(new DiagnosticEventArgs("SD card space", space, space ? (long.Parse(columns[3]) / 1024) + " MB free of " + (long.Parse(columns[1]) / 1024) + " MB" : output.Trim()));
            }
            bool clock = RunCommand("date -u +%Y-%m-%dT%H:%M:%S", out output);
            DateTime cameraTime;
            if (clock && DateTime.TryParseExact(output.Trim(), "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out cameraTime))
            {
                TimeSpan drift = cameraTime - DateTime.UtcNow;
                Raise(new DiagnosticEventArgs("Device clock", Math.Abs(drift.TotalMinutes) < 5, cameraTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss") + " (" + (int)drift.TotalSeconds + " s)"));
            }
            else
            {
                Raise(new DiagnosticEventArgs("Device clock", false, output.Trim()));
            }
            CheckFrame("Road camera", 0);
            skip.Reset();
            if (ShowSkipDiagnostic != null)
            {
                ShowSkipDiagnostic(this, new SkipEventArgs("Inside camera"));
            }
            if (skip.WaitOne(SkipWait))
            {
                Raise(new DiagnosticEventArgs("Inside camera", true, "Skipped"));
            }
            else
            {
                CheckFrame("Inside camera", 1);
            }
        }

        /// <summary>
        /// A camera works when its latest frame is under a minute old.
        /// </summary>
        private void CheckFrame(string diagnostic, int camera)
        {
            string output;
            bool frame = RunCommand("echo $(( $(date +%s) - $(stat -c %Y stream/" + camera + ".jpg) ))", out output);
            int age;
            frame = frame && int.TryParse(output.Trim(), out age) && age < 60;
            Raise(new DiagnosticEventArgs(diagnostic, frame, frame ? "Frame " + output.Trim() + " s old" : "No recent frame"));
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
