/*
 * Represents a GPS data file whose validity, coordinate counts and time span come from its header.
 */
using System;
using System.IO;
using quaviVia.Extract;
using telbeZo.Common;
using telbeZo.Properties;

namespace telbeZo.Models.ImportViewer
{
    internal class ItemGps : ItemBase
    {
        private DateTime? startDate = null;
        private DateTime? endDate = null;

        private int totalGoodCoordinates = 0;
        private int totalBadCoordinates = 0;

        public override string ItemName
        {
            get { return "Gps Data"; }
        }

        public override DateTime? StartDateUtc
        {
            get { return startDate; }
        }

        public override DateTime? EndDateUtc
        {
            get { return endDate; }
        }

        public override int? TotalGpsCoordinates
        {
            get
            {
                // Zero good coordinates is reported as no value rather than 0.
                if (totalGoodCoordinates == 0)
                    return null;
                return totalGoodCoordinates;
            } 
        }

        private ItemGps(FileInfo fi, string deviceSerial)
            : base(fi, deviceSerial)
        {
        }

        public static ItemGps Create(FileInfo fi)
        {
            string serial = string.Empty;
            if (!ExtractFile.ExtractFromFileName(fi.Name, ref serial))
                return null;

            ItemGps item = new ItemGps(fi, serial);

            //Header check
            quaviVia.Gps.HeaderGps gpsHeader = ExtractGps.ExtractHeader(item.filePath, MainSettings.GpsValidationList);
            item.isValid = gpsHeader.IsValid;
            item.totalGoodCoordinates = gpsHeader.ValidCoordinates;
            item.totalBadCoordinates = gpsHeader.InvalidCoordinates;

            // Start and end dates are kept only for valid headers, so invalid files show no time
            // span.
            if (item.isValid)
            {
                item.startDate = gpsHeader.GpsStartDate;
                item.endDate = gpsHeader.GpsEndDate;
            }

            return item;
        }

        public static bool IsValidItem(FileInfo fi)
        {
            // Only files ending in ".gps", in any case, with a serial in the name qualify. Unlike
            // Create, no header is read.
            if (fi.Extension.ToLower() != ".gps")
                return false;

            string serial = string.Empty;
            return ExtractFile.ExtractFromFileName(fi.Name, ref serial);
        }
    }
}
