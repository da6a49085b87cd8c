/*
 * Base for every file shown in the import viewer. It holds the file's path, name, size and device
 * serial, plus flags set from outside: lock, vehicle, driver, recognition and permission.
 * Subclasses supply validity, the preview image and type-specific values by setting the protected
 * fields in their factory methods and by overriding the virtual properties, whose defaults are
 * empty or null. Subclasses give dates in UTC and speeds in mph, and the display properties
 * convert these to local time or km/h according to the user's settings. AllowImport and ItemImage
 * combine the flags into an import decision and a preview.
 */
using quaviVia.Extract;
using telbeZo.Common;
using telbeZo.Properties;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace telbeZo.Models.ImportViewer
{
    internal class ItemBase : IDisposable
    {
        protected string filePath;
        protected string fileName;
        protected long fileSize;
        /// <summary>
        /// Set only by subclasses. It stays false unless their factory marks it.
        /// </summary>
        protected bool isValid;

        private bool isImported;
        protected string deviceSerial;

        /// <summary>
        /// Owned by the item and disposed in Dispose. ItemImage may draw over it in place.
        /// </summary>
        protected Image itemImage;

        private bool itemLocked;
        private bool vehicleLocked;
        private bool unrecognizedDevice;
        private bool permissionDenied;

        private int? deviceID = null;
        private string itemLockedCode = string.Empty;
        private int? vehicleID = null;
        private string vehicle = string.Empty;
        private string vehicleLockedCode = string.Empty;
        private int? driverID = null;
        private string driver = string.Empty;
        private string brivedorID = string.Empty;

        public string FilePath
        {
            get { return filePath; }
        }

        public string FileName
        {
            get { return fileName; }
        }

        public long FileSize
        {
            get { return fileSize; }
        }

        public double FileSizeMB
        {
            // Binary megabytes. For example, 3,145,728 bytes gives 3.0.
            get { return fileSize / 1024.0 / 1024.0; }
        }

        public bool IsValid
        {
            get { return isValid; }
        }

        public bool IsImported
        {
            set { isImported = value; }
            get { return isImported; }
        }

        public bool AllowImport
        {
            get
            {
                // Any one of these flags blocks import. Locks do not, since IsLocked is not
                // checked here.
                if (unrecognizedDevice || permissionDenied || isImported || !isValid)
                    return false;

                return true;
            }
        }

        public bool IsLocked
        {
            get
            {
                // A lock flag counts only when it also carries a non-empty code.
                if (itemLocked && itemLockedCode != string.Empty)
                    return true;

                if (vehicleLocked && vehicleLockedCode != string.Empty)
                    return true;

                return false;
            }
        }

        public int? DeviceID
        {
            get { return deviceID; }
            set { deviceID = value; }
        }

        public string DeviceSerial
        {
            get { return deviceSerial; }
        }

        /// <summary>
        /// Checks run in priority order: unrecognized device (hidden except for Brivedor users),
        /// denied permission, lock, then the real preview.
        /// </summary>
        public Image ItemImage
        {
            get
            {
                if (unrecognizedDevice && MainSettings.UserAccountType != UserAccountType.BrivedorUser)
                    return Resources.no_image;

                if (permissionDenied)
                    return Resources.no_image;

                // Each call on a locked item returns a new 40x40 bitmap that the caller then owns.
                if (IsLocked)
                    return new Bitmap(Resources.event_locked_large, 40, 40);

                if (itemImage != null)
                {
                    if (ExtractFile.IsBrivedorEvent(fileName))
                    {
                        bool showInside = MainSettings.PlayerSettings.ShowInsideMovie(fileName);
                        if (!showInside)
                        {
                            // Paints directly onto the cached image, so the blanking stays in
                            // itemImage for later reads. If drawing fails, the placeholder is
                            // returned instead.
                            if (!RemoveInsideImage(itemImage))
                                return Resources.no_image;
                        }
                    }
                    return itemImage;
                }

                return Resources.no_image;
            }
        }

        /// <summary>
        /// These virtual defaults return empty or null. Subclasses override the ones their file
        /// type carries.
        /// </summary>
        public virtual string ItemName
        {
            get { return string.Empty; }
        }

        public virtual Color ItemColor
        {
            get { return ColorsManager.GetEventColor(quaviVia.Settings.X1EventType.OFFLOAD); }
        }

        /// <summary>
        /// Subclasses return UTC here, and the Local and display variants below are derived from
        /// it.
        /// </summary>
        public virtual DateTime? StartDateUtc
        {
            get { return null; }
        }

        public DateTime? StartDateLocal
        {
            get { return GetLocalDate(StartDateUtc); }
        }

        public DateTime? StartDate
        {
            // StartDate and EndDate choose local or UTC from the global setting each time they are
            // read.
            get { return MainSettings.UseLocalTime ? StartDateLocal : StartDateUtc; }
        }

        public virtual DateTime? EndDateUtc
        {
            get { return null; }
        }

        public DateTime? EndDateLocal
        {
            get { return GetLocalDate(EndDateUtc); }
        }

        public DateTime? EndDate
        {
            get { return MainSettings.UseLocalTime ? EndDateLocal : EndDateUtc; }
        }

        public virtual double? MaxSpeedMph
        {
            get { return null; }
        }

        public double? MaxSpeedKmH
        {
            get { return GetMaxSpeedKmH(MaxSpeedMph); }
        }

        public double? MaxSpeed
        {
            get { return MainSettings.UseMilesPerHour ? MaxSpeedMph : MaxSpeedKmH; }
        }

        public virtual double? MaxGforce
        {
            get { return null; }
        }

        public virtual double? TriggerGforce
        {
            get { return null; }
        }

        public virtual int? TotalGpsCoordinates
        {
            get { return null; }
        }

        public virtual string DriverKey
        {
            get { return string.Empty; }
        }

        public virtual string DeviceLog
        {
            get { return string.Empty; }
        }

        public bool ItemLocked
        {
            set { itemLocked = value; }
            get { return itemLocked; }
        }

        public string ItemLockedCode
        {
            set { itemLockedCode = value; }
            get { return itemLockedCode; }
        }

        public int? VehicleID
        {
            set { vehicleID = value; }
            get { return vehicleID; }
        }

        public string Vehicle
        {
            set { vehicle = value; }
            get { return vehicle; }
        }

        public bool VehicleLocked
        {
            set { vehicleLocked = value; }
            get { return vehicleLocked; }
        }

        public string VehicleLockedCode
        {
            set { vehicleLockedCode = value; }
            get { return vehicleLockedCode; }
        }

        public int? DriverID
        {
            set { driverID = value; }
            get { return driverID; }
        }

        public string Driver
        {
            set { driver = value; }
            get { return driver; }
        }

        public string BrivedorID
        {
            set { brivedorID = value; }
            get { return brivedorID; }
        }

        public bool UnrecognizedDevice
        {
            set { unrecognizedDevice = value; }
            get { return unrecognizedDevice; }
        }

        public bool PermissionDenied
        {
            set { permissionDenied = value; }
            get { return permissionDenied; }
        }

        /// <summary>
        /// Captures path, name and length once from the FileInfo. Length reads the file system and
        /// throws if the file does not exist at construction.
        /// </summary>
        protected ItemBase(FileInfo fi, string deviceSerial)
        {
            filePath = fi.FullName;
            fileName = fi.Name;
            fileSize = fi.Length;
            this.deviceSerial = deviceSerial;
        }

        /// <summary>
        /// Releases only the cached preview. Resource images and lock bitmaps returned by ItemImage
        /// are not touched.
        /// </summary>
        public void Dispose()
        {
            if (itemImage != null)
                itemImage.Dispose();
        }

        private static DateTime? GetLocalDate(DateTime? utcDate)
        {
            // ToLocalTime treats a value of Unspecified kind as UTC. Null passes through
            // unchanged.
            if (utcDate.HasValue)
                return utcDate.Value.ToLocalTime();
            return null;
        }

        private static double? GetMaxSpeedKmH(double? maxSpeedMph)
        {
            if (maxSpeedMph.HasValue)
                return maxSpeedMph.Value / 0.621371192;
            return null;
        }

        private static bool RemoveInsideImage(Image img)
        {
            bool result = true;

            try
            {
                using (Graphics graph = Graphics.FromImage(img))
                {
                    // Blacks out a fixed rectangle of the image, then draws a white bold X centred
                    // in the right half.
                    graph.FillRectangle(new SolidBrush(Color.Black), 53, 0, 53, 40);

                    string s = "X";
                    graph.SmoothingMode = SmoothingMode.AntiAlias;
                    Font f = new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point);
                    SizeF size = graph.MeasureString(s, f); //get the height and width of the string with the given font
                    // x is the start of the right half plus half the leftover width. For example,
                    // a width of 106 and a glyph 10 wide give 53 + 21.5 = 74.5.
                    float x = (img.Width / 2) + (((img.Width / 2) - size.Width) / 2);
                    float y = (img.Height - size.Height) / 2;

                    SolidBrush brush = new SolidBrush(Color.White);
                    graph.DrawString(s, f, brush, x, y, StringFormat.GenericTypographic);

                    brush.Dispose();
                    f.Dispose();
                }
            }
            catch
            {
                // Any failure, such as an indexed pixel format that Graphics.FromImage rejects,
                // yields false so the caller shows the placeholder.
                result = false;
            }

            return result;
        }
    }
}
