using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using quaviVia.Settings;

namespace telbeZo.Models.ImportViewer
{
    class ItemSource : IDisposable
    {
        private ItemEvent itemEvent;
        private ItemGps itemGps;
        private ItemDeviceLog itemDeviceLog;
        private ItemCustomFile itemCustomFile;

        /// <summary>
        /// For new imported.
        /// </summary>
        public bool ItemNew { get { return itemNew; } set { itemNew = value; } }
        /// <summary>
        /// Item type.
        /// </summary>
        public ItemType ItemType
        {
            // A source built from a device log and a source with no item both land on DeviceLog
            // here, because it is the fall-through branch.
            get
            {
                if (itemEvent != null) { return ItemType.Event; }
                else if (itemGps != null) { return ItemType.Gps; }
                else if (itemCustomFile != null) { return ItemType.CustomFile; }
                else { return ItemType.DeviceLog; }
            }
        }
        /// <summary>
        /// Item file path.
        /// </summary>
        public string FilePath { get { return itemBase.FilePath; } }
        /// <summary>
        /// Item file name.
        /// </summary>
        public string FileName { get { return itemBase.FileName; } }
        /// <summary>
        /// Item file size in bytes.
        /// </summary>
        public long FileSize { get { return itemBase.FileSize; } }
        /// <summary>
        /// Item file size.
        /// </summary>
        public double FileSizeMB { get { return itemBase.FileSizeMB; } }
        /// <summary>
        /// Item name.
        /// </summary>
        public string ItemName { get { return itemBase.ItemName; } }
        /// <summary>
        /// Item color.
        /// </summary>
        public Color ItemColor { get { return itemBase.ItemColor; } }
        /// <summary>
        /// Item image.
        /// </summary>
        public Image ItemImage { get { return itemBase.ItemImage; } }
        /// <summary>
        /// If item is valid.
        /// </summary>
        public bool IsValid { get { return itemBase.IsValid; } }
        /// <summary>
        /// If item has imported.
        /// </summary>
        public bool IsImported { get { return itemBase.IsImported; } set { itemBase.IsImported = value; } }
        /// <summary>
        /// Allow to import.
        /// </summary>
        public bool AllowImport { get { return itemBase.AllowImport; } }
        /// <summary>
        /// If item is locked.
        /// </summary>
        public bool IsLocked { get { return itemBase.IsLocked; } }
        /// <summary>
        /// Device ID.
        /// </summary>
        public int? DeviceID { get { return itemBase.DeviceID; } set { itemBase.DeviceID = value; } }
        /// <summary>
        /// Device serial.
        /// </summary>
        public string DeviceSerial { get { return itemBase.DeviceSerial; } }
        /// <summary>
        /// Start date.
        /// </summary>
        public DateTime? StartDate { get { return itemBase.StartDate; } }
        /// <summary>
        /// Start date UTC.
        /// </summary>
        public DateTime? StartDateUtc { get { return itemBase.StartDateUtc; } }
        /// <summary>
        /// Start date Local.
        /// </summary>
        public DateTime? StartDateLocal { get { return itemBase.StartDateLocal; } }
        /// <summary>
        /// End date.
        /// </summary>
        public DateTime? EndDate { get { return itemBase.EndDate; } }
        /// <summary>
        /// End date UTC.
        /// </summary>
        public DateTime? EndDateUtc { get { return itemBase.EndDateUtc; } }
        /// <summary>
        /// End date Local.
        /// </summary>
        public DateTime? EndDateLocal { get { return itemBase.EndDateLocal; } }
        /// <summary>
        /// Max speed on event or gps files.
        /// </summary>
        public double? MaxSpeed { get { return itemBase.MaxSpeed; } }
        /// <summary>
        /// Max G-Force on event or gps files.
        /// </summary>
        public double? MaxGforce { get { return itemBase.MaxGforce; } }
        /// <summary>
        /// Trigger G-Force on event.
        /// </summary>
        public double? TriggerGforce { get { return itemBase.TriggerGforce; } }
        /// <summary>
        /// Zip file password.
        /// </summary>
        public string DriverKey { get { return itemBase.DriverKey; } }
        /// <summary>
        /// Total GPS coordinates on event or gps files.
        /// </summary>
        public int? TotalGpsCoordinates { get { return itemBase.TotalGpsCoordinates; } }
        /// <summary>
        /// Device log.
        /// </summary>
        public string DeviceLog { get { return itemBase.DeviceLog; } }
        /// <summary>
        /// Item locked.
        /// </summary>
        public bool ItemLocked { get { return itemBase.ItemLocked; } set { itemBase.ItemLocked = value; } }
        /// <summary>
        /// Item locked code.
        /// </summary>
        public string ItemLockedCode { get { return itemBase.ItemLockedCode; } set { itemBase.ItemLockedCode = value; } }
        /// <summary>
        /// Brivedor ID.
        /// </summary>
        public string BrivedorID { get { return itemBase.BrivedorID; } set { itemBase.BrivedorID = value; } }
        /// <summary>
        /// Vehicle ID.
        /// </summary>
        public int? VehicleID { get { return itemBase.VehicleID; } set { itemBase.VehicleID = value; } }
        /// <summary>
        /// Vehicle name.
        /// </summary>
        public string Vehicle { get { return itemBase.Vehicle; } set { itemBase.Vehicle = value; } }
        /// <summary>
        /// Vehicle locked.
        /// </summary>
        public bool VehicleLocked { get { return itemBase.VehicleLocked; } set { itemBase.VehicleLocked = value; } }
        /// <summary>
        /// Vehicle locked code.
        /// </summary>
        public string VehicleLockedCode { get { return itemBase.VehicleLockedCode; } set { itemBase.VehicleLockedCode = value; } }
        /// <summary>
        /// Driver ID.
        /// </summary>
        public int? DriverID { get { return itemBase.DriverID; } set { itemBase.DriverID = value; } }
        /// <summary>
        /// Driver name.
        /// </summary>
        public string Driver { get { return itemBase.Driver; } set { itemBase.Driver = value; } }
        /// <summary>
        /// Unrecognized device.
        /// </summary>
        public bool UnrecognizedDevice { get { return itemBase.UnrecognizedDevice; } set { itemBase.UnrecognizedDevice = value; } }
        /// <summary>
        /// Unrecognized account.
        /// </summary>
        public bool PermissionDenied { get { return itemBase.PermissionDenied; } set { itemBase.PermissionDenied = value; } }

        /// <summary>
        /// Every property getter and setter below goes through this, so exactly one of the four
        /// item fields must be non-null. The order is the same as in ItemType (event, GPS, custom
        /// file, then device log), so both always agree on which item is wrapped. If all four were
        /// null this returns null and every forwarded member would throw.
        /// </summary>
        private ItemBase itemBase
        {
            get
            {
                if (itemEvent != null) { return itemEvent; }
                else if (itemGps != null) { return itemGps; }
                else if (itemCustomFile != null) { return itemCustomFile; }
                else { return itemDeviceLog; }
            }
        }

        /// <summary>
        /// New sources start as newly imported until a caller clears this flag. The flag lives on
        /// the source, not on the wrapped item.
        /// </summary>
        private bool itemNew = true;

        private ItemSource(ItemEvent itemEvent)
        {
            // Each constructor sets exactly one item and clears the other three, which keeps
            // itemBase and ItemType unambiguous.
            this.itemEvent = itemEvent;

            this.itemGps = null;
            this.itemCustomFile = null;
            this.itemDeviceLog = null;
        }

        private ItemSource(ItemGps itemGps)
        {
            this.itemGps = itemGps;

            this.itemEvent = null;
            this.itemCustomFile = null;
            this.itemDeviceLog = null;
        }

        private ItemSource(ItemDeviceLog itemDeviceLog)
        {
            this.itemDeviceLog = itemDeviceLog;

            this.itemEvent = null;
            this.itemGps = null;
            this.itemCustomFile = null;
        }

        private ItemSource(ItemCustomFile itemCustomFile)
        {
            this.itemCustomFile = itemCustomFile;

            this.itemEvent = null;
            this.itemGps = null;
            this.itemDeviceLog = null;
        }

        /// <summary>
        /// Returns null for unknown files, for files whose item factory returns null, and for any
        /// failure; it never throws. The private constructors make this the only way to get an
        /// instance.
        /// </summary>
        public static ItemSource Create(string path)
        {
            ItemSource source = null;
            try
            {
                FileInfo fi = new FileInfo(path);
                X1EventType eventType;
                // The event check comes before the extension checks, so a file whose name matches
                // the event pattern becomes an event even if it ends in .gps or .log.
                if (quaviVia.Extract.ExtractFile.IsBrivedorEvent(fi.Name, out eventType))
                {
                    ItemEvent itemEvent = ItemEvent.Create(fi, eventType);
                    if (itemEvent != null)
                    {
                        source = new ItemSource(itemEvent);
                    }
                }
                else if (fi.Extension.ToLower() == ".gps")
                {
                    ItemGps itemGps = ItemGps.Create(fi);
                    if (itemGps != null)
                    {
                        source = new ItemSource(itemGps);
                    }
                }
                else if (fi.Extension.ToLower() == ".log")
                {
                    ItemDeviceLog itemDeviceLog = ItemDeviceLog.Create(fi);
                    // A device log is only wrapped for a Brivedor user account. For any other
                    // account type, Create returns null even when the log file itself parsed.
                    if (itemDeviceLog != null && MainSettings.UserAccountType == UserAccountType.BrivedorUser)
                    {
                        source = new ItemSource(itemDeviceLog);
                    }
                }
                else if (quaviVia.Extract.ExtractCustomFile.IsCustomFile(fi.Name))
                {
                    ItemCustomFile itemCustomFile = ItemCustomFile.Create(fi);
                    if (itemCustomFile != null)
                    {
                        source = new ItemSource(itemCustomFile);
                    }
                }
            }
            catch { }
            return source;
        }

        /// <summary>
        /// Get device files count.
        /// </summary>
        /// <param name="drive">Device path.</param>
        /// <returns></returns>
        public static int GetItemsCount(string drive)
        {
            try
            {
                // Only files directly in the folder are listed; subfolders are not searched.
                FileInfo[] fiList = new DirectoryInfo(drive).GetFiles();
                // This uses the same four validity checks as GetItemsPath(string), so the count
                // and the list stay in step. The account-type rule in Create is not applied here,
                // so device logs are counted for every user. A missing or unreadable folder counts
                // as 0.
                return fiList.Count(fi => ItemEvent.IsValidItem(fi) || ItemGps.IsValidItem(fi) || ItemCustomFile.IsValidItem(fi) || ItemDeviceLog.IsValidItem(fi));
            }
            catch { return 0; }
        }

        /// <summary>
        /// Get device files path.
        /// </summary>
        /// <param name="drive">Device path.</param>
        /// <returns></returns>
        public static List<string> GetItemsPath(string drive)
        {
            try
            {
                FileInfo[] fiList = new DirectoryInfo(drive).GetFiles();
                // Returns full paths of valid files in the folder's top level. Any failure, such
                // as a missing drive or denied access, gives an empty list rather than an
                // exception.
                return fiList.Where(fi => ItemEvent.IsValidItem(fi) || ItemGps.IsValidItem(fi) || ItemCustomFile.IsValidItem(fi) || ItemDeviceLog.IsValidItem(fi)).Select(fi => fi.FullName).ToList();
            }
            catch { return new List<string>(); }
        }

        /// <summary>
        /// Get device files folder.
        /// </summary>
        /// <param name="files">Device files.</param>
        /// <returns></returns>
        public static string GetItemsPath(string[] files)
        {
            string folder = string.Empty;
            try
            {
                // Only the first file is used, so the folder is that file's directory. For
                // example, {"E:\\DCIM\\a.mp4", "F:\\b.gps"} gives "E:\\DCIM". An empty array
                // leaves the result as an empty string.
                if (files.Length > 0)//получить массив имен файлов, полный путь до папки
                {
                    FileInfo fiFile = new FileInfo(files[0]);
                    folder = fiFile.DirectoryName;
                }
            }
            catch { }
            return folder;
        }

        public void Dispose()
        {
            // Disposing forwards to whichever item is wrapped; the other three fields are null by
            // construction.
            itemBase.Dispose();
        }
    }
}
