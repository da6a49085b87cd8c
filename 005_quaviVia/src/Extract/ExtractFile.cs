using System;
using System.Globalization;
using System.IO;
using System.Linq;
using quaviVia.Events;
using quaviVia.Settings;

namespace quaviVia.Extract
{
    /// <summary>
    /// Reads what the device file names tell. An event file is named
    /// SERIAL_yyyyMMdd_HHmmss.CODE: the 12-character serial number of the device, the UTC date and
    /// time of the recording and the event type's code of AllEventsType as extension (for example
    /// X1A000000042_20200315_140509.2 for a shock). GPS, ignition and log files start with the
    /// serial number (SERIAL.GPS). A backup copy may add the licensed user after the time, and a
    /// converted copy has another extension.
    /// </summary>
    public static class ExtractFile
    {
        #region fields

        private const int SerialNumberLength = 12;

        /// <summary>
        /// The largest triggered event; a continuous recording or an uploaded file may be longer.
        /// </summary>
        private const long MaxEventFileSize = 100L * 1024 * 1024;

        #endregion

        #region Public methods

        public static bool IsBrivedorEvent(string fileName)
        {
            X1EventType eventType;
            return IsBrivedorEvent(fileName, out eventType);
        }

        /// <summary>
        /// True when the extension is the code of a device event type; fileName may be a path.
        /// </summary>
        public static bool IsBrivedorEvent(string fileName, out X1EventType eventType)
        {
            eventType = default(X1EventType);
            AllEventsType allEventsType;
            return GetEventType(fileName, out allEventsType)
                && Enum.TryParse(allEventsType.ToString(), out eventType);
        }

        /// <summary>
        /// The event type's name for the extension, for example "Shock" for ".2".
        /// </summary>
        public static bool ExtractEventTypeFromFileName(string fileName, ref string eventType)
        {
            X1EventType x1EventType;
            if (!IsBrivedorEvent(fileName, out x1EventType))
            {
                return false;
            }
            eventType = x1EventType.ToString();
            return true;
        }

        /// <summary>
        /// The serial number a GPS, ignition or log file name starts with.
        /// </summary>
        public static bool ExtractFromFileName(string fileName, ref string serialNumber)
        {
            string name = Path.GetFileName(fileName);
            if (name.Length <= SerialNumberLength || (name[SerialNumberLength] != '.' && name[SerialNumberLength] != '_'))
            {
                return false;
            }
            string serial = name.Substring(0, SerialNumberLength);
            if (!IsValidSerialNumber(serial))
            {
                return false;
            }
            serialNumber = serial;
            return true;
        }

        /// <summary>
        /// Serial number and UTC record date of an event (or custom) file name.
        /// </summary>
        public static bool ExtractFromFileName(string fileName, ref string serialNumber, ref DateTime recordDate)
        {
            string serial, rest;
            DateTime date;
            if (!ParseName(Path.GetFileNameWithoutExtension(fileName), out serial, out date, out rest)
                || rest != string.Empty || !IsValidSerialNumber(serial))
            {
                return false;
            }
            serialNumber = serial;
            recordDate = date;
            return true;
        }

        /// <summary>
        /// Backup names: DESTINATION_yyyyMMdd_HHmmss[_LICENSED USER], where the destination is the
        /// serial number for a copy in the original format. The name is taken as it is, except
        /// that an event code extension is dropped.
        /// </summary>
        public static bool ExtractFromFileName(string fileName, ref string destination, ref DateTime eventDate, ref string licensedUser)
        {
            string name = Path.GetFileName(fileName);
            if (IsBrivedorEvent(name))
            {
                name = Path.GetFileNameWithoutExtension(name);
            }

            string first, rest;
            DateTime date;
            if (!ParseName(name, out first, out date, out rest) || first == string.Empty)
            {
                return false;
            }
            destination = first;
            eventDate = date;
            licensedUser = rest;
            return true;
        }

        /// <summary>
        /// A backup location holds one folder per device, named by its serial number.
        /// </summary>
        public static bool IsValidBackupFolder(string folderName)
        {
            return IsValidSerialNumber(folderName);
        }

        /// <summary>
        /// An event file holds at least its fixed header; with checkMaxSize it may not be larger
        /// than a triggered event can be.
        /// </summary>
        public static bool ValidateFileSize(long fileSize, bool checkMaxSize)
        {
            if (fileSize < Extractor.MinEventSize)
            {
                return false;
            }
            return !checkMaxSize || fileSize <= MaxEventFileSize;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// FIRST_yyyyMMdd_HHmmss[_REST]: the date is UTC; rest is empty when there is nothing after
        /// the time.
        /// </summary>
        internal static bool ParseName(string name, out string first, out DateTime date, out string rest)
        {
            first = rest = string.Empty;
            date = DateTime.MinValue;
            string[] token = name.Split('_');
            if (token.Length < 3 || !DateTime.TryParseExact(token[1] + token[2], "yyyyMMddHHmmss", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out date))
            {
                return false;
            }
            first = token[0];
            rest = string.Join("_", token.Skip(3));
            return true;
        }

        internal static bool IsValidSerialNumber(string serialNumber)
        {
            return serialNumber.Length == SerialNumberLength && serialNumber.All(char.IsLetterOrDigit);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The device event types are the AllEventsType codes below 100 and from 130; 100 to 104
        /// are other sources.
        /// </summary>
        private static bool GetEventType(string fileName, out AllEventsType eventType)
        {
            eventType = default(AllEventsType);
            int code;
            string extension = Path.GetExtension(fileName).TrimStart('.');
            if (!int.TryParse(extension, NumberStyles.None, CultureInfo.InvariantCulture, out code)
                || !Enum.IsDefined(typeof(AllEventsType), code) || (code >= 100 && code < 130))
            {
                return false;
            }
            eventType = (AllEventsType)code;
            return true;
        }

        #endregion
    }
}
