/*
 * Tracks which removable drive is the import source and reports it through two events. Scan looks
 * at the ready removable drives now present. DriveDetector's DeviceArrived reports drives plugged
 * in later. Both paths record the drive and item count before raising OnUsbDetected, and
 * UsbNotFound clears them before raising OnUsbNotFound. ItemsPath lists items from the last
 * recorded drive. Dispose unhooks and releases the detector.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using quaviVia.Usb;

namespace telbeZo.Models.ImportViewer
{
    internal class UsbController : IDisposable
    {
        public event EventHandler<UsbDetectionArgs> OnUsbDetected;

        public event EventHandler OnUsbNotFound;

        public List<string> ItemsPath
        {
            get
            {
                // An empty drive means none is recorded, and the result is an empty list.
                if (drive != string.Empty)
                {
                    return ItemSource.GetItemsPath(drive);
                }

                return new List<string>();
            }
        }

        public string Drive
        {
            get { return drive; }
        }

        private string drive = string.Empty;

        private DriveDetector driveDetector;
        private int items;

        public UsbController()
        {
            driveDetector = new DriveDetector();
            driveDetector.DeviceArrived += OnDriveArrived;
        }

        /// <summary>
        /// ricerca le chiavette USB collegate e invoca l'evento corretto
        /// </summary>
        public void Scan()
        {
            // Any exception while scanning is treated as no drive found.
            try
            {
                var usbDevices = DriveInfo.GetDrives().Where(drive => drive.IsReady == true && drive.DriveType == DriveType.Removable).ToList();
                if (usbDevices.Count == 0) UsbNotFound();
                else
                {
                    bool usbDetected = false;
                    foreach (DriveInfo drive in usbDevices)
                    {
                        string driveLetter = drive.RootDirectory.FullName;
                        int items = ItemSource.GetItemsCount(drive.RootDirectory.FullName);

                        // The first drive that holds items wins, and the rest are not counted.
                        if (items != 0)
                        {
                            usbDetected = true;
                            UsbDetected(driveLetter, items);
                            break;
                        }
                    }
                    // If no drive holds items, the first ready removable drive is still reported,
                    // with a count of 0.
                    if (!usbDetected)
                    {
                        string driveLetter = usbDevices[0].RootDirectory.FullName;
                        UsbDetected(driveLetter, 0);
                    }
                }
            }
            catch { UsbNotFound(); }
        }

        public void Dispose()
        {
            driveDetector.DeviceArrived -= OnDriveArrived;
            driveDetector.Dispose();
        }

        /// <summary>
        /// A newly arrived drive is reported even when its item count is 0, and it replaces the
        /// drive recorded before.
        /// </summary>
        private void OnDriveArrived(object sender, DriveDetectorEventArgs e)
        {
            int items = ItemSource.GetItemsCount(e.Drive);
            UsbDetected(e.Drive, items);
        }

        private void UsbNotFound()
        {
            drive = string.Empty;
            items = 0;
            if (OnUsbNotFound != null)
            {
                OnUsbNotFound.Invoke(this, EventArgs.Empty);
            }
        }

        private void UsbDetected(string drive, int items)
        {
            this.drive = drive;
            this.items = items;
            if (OnUsbDetected != null)
            {
                OnUsbDetected.Invoke(this, new UsbDetectionArgs(drive, items));
            }
        }
    }
}
