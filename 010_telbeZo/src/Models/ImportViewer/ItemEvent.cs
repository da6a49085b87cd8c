/*
 * Represents a Brivedor event file, carrying its event type, record date and header values. Create
 * parses the serial and date from the file name, decides validity from the file size, and then
 * extracts the header and a preview image. If extraction fails, the item is still returned with
 * only the data taken from the name. The overrides supply the type's name and colour and the
 * header's speed, g-force and driver key to the base display logic.
 */
using System;
using System.Drawing;
using System.IO;
using quaviVia.Events;
using quaviVia.Extract;
using telbeZo.Common;
using telbeZo.Properties;
using quaviVia.Settings;

namespace telbeZo.Models.ImportViewer
{
    internal class ItemEvent : ItemBase
    {
        private X1EventType eventType;

        private DateTime? recordDate = null;
        private double? maxSpeed = null;
        private double? maxGforce = null;
        private double? triggerGforce = null;
        private string driverKey = string.Empty;

        public override string ItemName
        {
            get { return CommonStrings.GetEventName(eventType); }
        }

        public override Color ItemColor
        {
            get { return ColorsManager.GetEventColor(eventType); }
        }

        public override DateTime? StartDateUtc
        {
            get
            {
                if (recordDate.HasValue)
                {
                    if (recordDate.Value.Year <= 2000)
                        return null;

                    // Uses the same window as the custom file item: a year of 2000 or earlier, or
                    // a date at least three days past now, hides the date.
                    if (recordDate >= DateTime.Now.AddDays(3))
                        return null;

                    return recordDate;
                }

                return null;
            }
        }

        public override double? MaxSpeedMph
        {
            get { return maxSpeed; }
        }

        public override double? MaxGforce
        {
            get { return maxGforce; }
        }

        public override double? TriggerGforce
        {
            get { return triggerGforce; }
        }

        public override string DriverKey
        {
            get { return driverKey; }
        }

        private ItemEvent(FileInfo fi, string deviceSerial)
            : base(fi, deviceSerial)
        {
        }

        public static ItemEvent Create(FileInfo fi, X1EventType eventType)
        {
            // If it is not in the expected file name format, ignore it.
            string serial = string.Empty;
            DateTime recordDate = DateTime.MinValue;
            // An unparsable name produces null and no item.
            if (!ExtractFile.ExtractFromFileName(fi.Name, ref serial, ref recordDate))
            {
                return null;
            }

            ItemEvent item = new ItemEvent(fi, serial)
            {
                eventType = eventType,
                recordDate = recordDate
            };

            // Only manually uploaded events pass false as the second size-check argument.
            bool manualUploaded = eventType == X1EventType.UPLOADED;
            item.isValid = ExtractFile.ValidateFileSize(fi.Length, !manualUploaded);

            HeaderEvent headerEvent = new HeaderEvent();
            Image eventImage;
            // Extraction fills the header object. On failure itemImage stays null, so ItemImage
            // shows the placeholder and the speed and g-force values remain null.
            if (Extract(item.filePath, headerEvent, out eventImage))
            {
                item.itemImage = eventImage;
                item.maxGforce = headerEvent.MaxGforce;
                item.triggerGforce = headerEvent.TriggerGforce;
                item.maxSpeed = headerEvent.MaxSpeed;
                // The header's DriverID becomes the driver key, which is separate from the
                // DriverID set on the base class.
                item.driverKey = headerEvent.DriverID;
            }

            return item;
        }

        /// <summary>
        /// Requires the event name pattern and a parsable name but, unlike Create, checks neither
        /// size nor content.
        /// </summary>
        public static bool IsValidItem(FileInfo fi)
        {
            // If it not an event file, ignore it.
            if (!ExtractFile.IsBrivedorEvent(fi.Name))
                return false;

            // If it is not in the expected file name format, ignore it.
            string serial = string.Empty;
            DateTime recordDate = DateTime.MinValue;
            return ExtractFile.ExtractFromFileName(fi.Name, ref serial, ref recordDate);
        }

        private static bool Extract(string eventPath, HeaderEvent headerEvent, out Image eventImage)
        {
            return ExtractEvent.ExtractFirstTimeNoImageFolder(eventPath, headerEvent, out eventImage);
        }
    }
}
