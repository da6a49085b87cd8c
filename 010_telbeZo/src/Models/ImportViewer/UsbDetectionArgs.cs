/*
 * Event arguments carrying the detected drive's root path and its item count.
 */
using System;

namespace telbeZo.Models.ImportViewer
{
    internal class UsbDetectionArgs : EventArgs
    {
        public string drive { get; private set; }

        public int items { get; private set; }

        public UsbDetectionArgs(string drive, int items)
        {
            this.drive = drive;
            this.items = items;
        }
    }
}
