using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using quaviVia.Events;
using quaviVia.Gps;

namespace quaviVia.Extract
{
    /// <summary>
    /// Reads the GPS files of the devices (SERIAL.GPS). They are text, one record a line, with the
    /// fields split by '|' and the UTC date and time first, as in the ignition lines
    /// IgnitionTracker reads:
    ///   mmddyyyy|hh:mm:ss|A|latitude|longitude|speed   fix (A valid, V no fix), speed in mph
    ///   mmddyyyy|hh:mm:ss|ON                           ignition (START, ON, OFF)
    ///   mmddyyyy|hh:mm:ss|KEY|driver id                driver identified by key
    ///   mmddyyyy|hh:mm:ss|FACE|driver uid              driver identified by face recognition
    /// Numbers use '.' as decimal separator. A line that does not parse is skipped.
    /// A file ending in .gz holds these lines gzipped.
    /// </summary>
    public static class ExtractGps
    {
        #region Public methods

        /// <summary>
        /// Never throws: a missing or unreadable file gives a header that is not valid.
        /// </summary>
        public static HeaderGps ExtractHeader(string filePath, List<GpsTrackerValidation> validations)
        {
            HeaderGps header = new HeaderGps();
            GpsFileData data;
            if (!ReadFile(filePath, validations, out data) || data.GpsLines.Count == 0)
            {
                return header;
            }

            foreach (GpsLine line in data.GpsLines)
            {
                if (line.validGps)
                {
                    header.ValidCoordinates++;
                }
                else
                {
                    header.InvalidCoordinates++;
                }
            }
            header.GpsStartDate = data.GpsLines[0].gpsDate;
            header.GpsEndDate = data.GpsLines[data.GpsLines.Count - 1].gpsDate;
            header.XmlDrivers = GetXmlDrivers(data.Drivers);
            header.XmlReport = GetXmlReport(data);
            return header;
        }

        #endregion

        #region Internal methods

        internal class DriverLine
        {
            public DateTime recordDate;
            public DriverIdType idType;
            public string driverID;
        }

        internal class GpsFileData
        {
            public List<GpsLine> GpsLines = new List<GpsLine>();
            public List<DriverLine> Drivers = new List<DriverLine>();
            public List<IgnitionTrackerLineData> Ignitions;
        }

        /// <summary>
        /// Lines are kept in file order; the devices write them in time order.
        /// </summary>
        internal static bool ReadFile(string filePath, List<GpsTrackerValidation> validations, out GpsFileData data)
        {
            data = new GpsFileData();
            IgnitionTracker ignitionTracker = new IgnitionTracker();
            string[] fileLines;
            try
            {
                fileLines = ReadLines(filePath);
            }
            catch
            {
                return false;
            }

            foreach (string fileLine in fileLines)
            {
                string[] token = fileLine.Trim().Split('|');
                DateTime recordDate;
                if (token.Length < 3 || !ParseDate(token[0], token[1], out recordDate))
                {
                    continue;
                }

                switch (GetLineType(token[2]))
                {
                    case LineType.Gps:
                        GpsLine gpsLine = ParseGpsLine(token, recordDate, validations);
                        if (gpsLine != null)
                        {
                            data.GpsLines.Add(gpsLine);
                        }
                        break;
                    case LineType.Ignition:
                        ignitionTracker.AddLine(fileLine.Trim());
                        break;
                    case LineType.DriverId:
                        if (token.Length >= 4 && token[3].Trim() != string.Empty)
                        {
                            data.Drivers.Add(new DriverLine()
                            {
                                recordDate = recordDate,
                                idType = token[2].ToUpper() == "KEY" ? DriverIdType.DriverKey : DriverIdType.FaceRecognition,
                                driverID = token[3].Trim()
                            });
                        }
                        break;
                }
            }
            data.Ignitions = ignitionTracker.Parse();
            return true;
        }

        /// <summary>
        /// A gzip GPS file (*.gz, as the cameras keep them) is read ungzipped.
        /// </summary>
        private static string[] ReadLines(string filePath)
        {
            if (!filePath.EndsWith(".gz", StringComparison.OrdinalIgnoreCase))
            {
                return File.ReadAllLines(filePath);
            }
            using (StreamReader reader = new StreamReader(new GZipStream(File.OpenRead(filePath), CompressionMode.Decompress)))
            {
                List<string> lines = new List<string>();
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lines.Add(line);
                }
                return lines.ToArray();
            }
        }

        internal static bool ParseDate(string strDate, string strTime, out DateTime date)
        {
            bool parsed = DateTime.TryParseExact(strDate.Trim() + " " + strTime.Trim(), "MMddyyyy HH:mm:ss",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
            // The devices write UTC.
            date = DateTime.SpecifyKind(date, DateTimeKind.Utc);
            return parsed;
        }

        /// <summary>
        /// Distance in miles between two valid lines.
        /// </summary>
        internal static double Distance(GpsLine from, GpsLine to)
        {
            return GpsTrackerValidation.Distance(from.latitude, from.longitude, to.latitude, to.longitude) / GpsLine.KmPerMile;
        }

        #endregion

        #region Private methods

        private static LineType? GetLineType(string kind)
        {
            switch (kind.Trim().ToUpper())
            {
                case "A":
                case "V":
                    return LineType.Gps;
                case "START":
                case "ON":
                case "OFF":
                    return LineType.Ignition;
                case "KEY":
                case "FACE":
                    return LineType.DriverId;
                default:
                    return null;
            }
        }

        /// <summary>
        /// A fix is valid when flagged A, inside the world, not at 0,0 and inside the protection
        /// areas. A line whose numbers do not parse gives null.
        /// </summary>
        private static GpsLine ParseGpsLine(string[] token, DateTime recordDate, List<GpsTrackerValidation> validations)
        {
            double latitude, longitude, speed;
            if (token.Length < 6 ||
                !double.TryParse(token[3], NumberStyles.Float, CultureInfo.InvariantCulture, out latitude) ||
                !double.TryParse(token[4], NumberStyles.Float, CultureInfo.InvariantCulture, out longitude) ||
                !double.TryParse(token[5], NumberStyles.Float, CultureInfo.InvariantCulture, out speed))
            {
                return null;
            }

            bool valid = token[2].Trim().ToUpper() == "A"
                && Math.Abs(latitude) <= 90 && Math.Abs(longitude) <= 180
                && !(latitude == 0 && longitude == 0)
                && GpsTrackerValidation.IsValid(validations, latitude, longitude);
            return new GpsLine(recordDate, latitude, longitude, speed, valid);
        }

        private static string GetXmlDrivers(List<DriverLine> drivers)
        {
            if (drivers.Count == 0)
            {
                return string.Empty;
            }

            return HeaderEvent.GetXml("drivers", drivers, driver => new string[] {
                "driver_id", driver.driverID,
                "id_type", ((int)driver.idType).ToString(),
                "record_date", driver.recordDate.ToString("s", CultureInfo.InvariantCulture) });
        }

        /// <summary>
        /// Between two valid lines the time counts as journey when the later one moves, as idle
        /// when it stands with the ignition not off. A stop is a moving line followed by a
        /// standing one. The journey above 80 km/h and below 20 km/h (the GPS dashboard's speed
        /// bands) is also counted apart.
        /// </summary>
        private static string GetXmlReport(GpsFileData data)
        {
            SortedDictionary<DateTime, double[]> days = new SortedDictionary<DateTime, double[]>();
            GpsLine previous = null;
            foreach (GpsLine line in data.GpsLines)
            {
                if (!line.validGps)
                {
                    continue;
                }

                // distance, max speed, journey seconds, idle seconds, stops, seconds above 80 km/h, below 20 km/h
                double[] day;
                if (!days.TryGetValue(line.gpsDate.Date, out day))
                {
                    day = new double[7];
                    days.Add(line.gpsDate.Date, day);
                }
                day[1] = Math.Max(day[1], line.speed);

                if (previous != null && previous.gpsDate.Date == line.gpsDate.Date)
                {
                    double seconds = (line.gpsDate - previous.gpsDate).TotalSeconds;
                    day[0] += Distance(previous, line);
                    if (line.speed > 0)
                    {
                        day[2] += seconds;
                        if (line.speedKm > 80)
                        {
                            day[5] += seconds;
                        }
                        else if (line.speedKm < 20)
                        {
                            day[6] += seconds;
                        }
                    }
                    else
                    {
                        if (IsIgnitionOn(data.Ignitions, line.gpsDate))
                        {
                            day[3] += seconds;
                        }
                        if (previous.speed > 0)
                        {
                            day[4]++;
                        }
                    }
                }
                previous = line;
            }

            if (days.Count == 0)
            {
                return string.Empty;
            }

            return HeaderEvent.GetXml("report", days, day => new string[] {
                "gps_date", day.Key.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                "distance", Math.Round(day.Value[0], 3).ToString(CultureInfo.InvariantCulture),
                "max_speed", day.Value[1].ToString(CultureInfo.InvariantCulture),
                "journey_time", ((int)day.Value[2]).ToString(),
                "idle_time", ((int)day.Value[3]).ToString(),
                "stops", ((int)day.Value[4]).ToString(),
                "journey_time_higher_speed", ((int)day.Value[5]).ToString(),
                "journey_time_lower_speed", ((int)day.Value[6]).ToString() });
        }

        /// <summary>
        /// The last ignition record at or before the date decides; with none the ignition counts
        /// as on.
        /// </summary>
        private static bool IsIgnitionOn(List<IgnitionTrackerLineData> ignitions, DateTime date)
        {
            IgnitionType state = IgnitionType.On;
            foreach (IgnitionTrackerLineData ignition in ignitions)
            {
                if (ignition.recordDate > date)
                {
                    break;
                }
                state = ignition.ignitionType;
            }
            return state != IgnitionType.Off;
        }

        #endregion
    }
}
