using System;

namespace quaviVia.Usb
{
    public class DriveDetectorEventArgs : EventArgs
    {
        /// <summary>
        /// The root folder of the drive that arrived, e.g. "E:\".
        /// </summary>
        public string Drive;

        public DriveDetectorEventArgs(string drive)
        {
            this.Drive = drive;
        }
    }
}
