// Stand-in: the drive detector listened for the Windows device-change message (WM_DEVICECHANGE),
// which doesn't exist under Mono. This one looks at the drives every two seconds on the creating
// (UI) thread and reports each removable drive that has become ready.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace quaviVia.Usb
{
    public class DriveDetector : IDisposable
    {
        private Timer timerScan;
        private List<string> drives;

        /// <summary>
        /// A removable drive was plugged in; Drive is its root folder.
        /// </summary>
        public event EventHandler<DriveDetectorEventArgs> DeviceArrived;

        public DriveDetector()
        {
            // Drives present at start are not reported, only the ones that arrive later.
            drives = GetRemovableDrives();
            timerScan = new Timer();
            timerScan.Interval = 2000;
            timerScan.Tick += timerScan_Tick;
            timerScan.Start();
        }

        public void Dispose()
        {
            timerScan.Stop();
            timerScan.Dispose();
        }

        private void timerScan_Tick(object sender, EventArgs e)
        {
            List<string> current = GetRemovableDrives();
            List<string> arrived = current.Except(drives).ToList();
            drives = current;
            foreach (string drive in arrived)
            {
                if (DeviceArrived != null)
                {
                    DeviceArrived(this, new DriveDetectorEventArgs(drive));
                }
            }
        }

        private static List<string> GetRemovableDrives()
        {
            try
            {
                return DriveInfo.GetDrives().Where(drive => drive.DriveType == DriveType.Removable && drive.IsReady)
                    .Select(drive => drive.RootDirectory.FullName).ToList();
            }
            catch
            {
                return new List<string>();
            }
        }
    }
}
