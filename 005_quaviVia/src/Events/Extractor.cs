using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using quaviVia.Extract;
using quaviVia.Gps;

namespace quaviVia.Events
{
    /// <summary>
    /// Reads the event files of the devices. An event file is binary, little-endian:
    ///   4 bytes   "BRVD"
    ///   1 byte    header type (HeaderEventType: 0 X1, 1 X2, 2 X3)
    ///   int32     length of the header text, then the header text in UTF-8
    ///   then up to the end, one record per frame:
    ///   1 byte    camera (0 road, 1 inside), int32 length, then the JPEG image
    /// The header text holds "Key=Value" lines: Fps (frames per second of each camera, 1 when
    /// missing), TriggerSecond, EventId, EventUid, EventSessionId, DriverId, FaceDriverUid,
    /// FaceScore, FaceTime (UTC, yyyy-MM-dd HH:mm:ss), TriggerGforce, CameraMode,
    /// SmartShockType, SmartIncidentStatus, SmartIncidentProbability,
    /// SmartIncidentProbabilityThreshold, Sdw (distance type|weight|top left x|top left y|bottom
    /// right x|bottom right y); repeated: Video (extended video file name), Gps (second|A or
    /// V|latitude|longitude|speed in mph), Gforce (second|x|y|z). Other keys are kept as internal
    /// info. Numbers use '.' as decimal separator.
    /// </summary>
    public static class Extractor
    {
        #region fields

        internal const string EventMagic = "BRVD";

        /// <summary>
        /// Magic, header type and header length: the smallest event file.
        /// </summary>
        internal const int MinEventSize = 9;

        #endregion

        #region Public methods

        /// <summary>
        /// The lines of a GPS file dated from startDate to endDate (both included), compared in
        /// local time when useLocalTime is set. Each line carries the distance from the previous
        /// valid line and the minutes the vehicle has stood still. A missing file gives an empty
        /// list.
        /// </summary>
        public static List<GpsLineExt> ExtractGps(string gpsFileName, List<GpsTrackerValidation> validations, DateTime startDate, DateTime endDate, bool useLocalTime)
        {
            List<GpsLineExt> result = new List<GpsLineExt>();
            quaviVia.Extract.ExtractGps.GpsFileData data;
            if (!quaviVia.Extract.ExtractGps.ReadFile(gpsFileName, validations, out data))
            {
                return result;
            }

            GpsLine previous = null;
            DateTime? stoppedSince = null;
            foreach (GpsLine line in data.GpsLines)
            {
                DateTime date = useLocalTime ? line.gpsDate.ToLocalTime() : line.gpsDate;
                if (date < startDate || date > endDate)
                {
                    continue;
                }

                double distance = 0;
                int idleMinutes = 0;
                if (line.validGps)
                {
                    if (previous != null)
                    {
                        distance = quaviVia.Extract.ExtractGps.Distance(previous, line);
                    }
                    if (line.speed == 0)
                    {
                        if (stoppedSince == null)
                        {
                            stoppedSince = line.gpsDate;
                        }
                        idleMinutes = (int)(line.gpsDate - stoppedSince.Value).TotalMinutes;
                    }
                    else
                    {
                        stoppedSince = null;
                    }
                    previous = line;
                }
                result.Add(new GpsLineExt(line, distance, idleMinutes));
            }
            return result;
        }

        /// <summary>
        /// Fills speedSource, the impact position, speed and date, and draws the impact frame into
        /// impactImage. Speeds are in km/h unless useMilesPerHour.
        /// </summary>
        public static bool ExtractForReport(string eventPath, DateTime recordDate, DataTable speedSource, ref double impactLatitude, ref double impactLongitude, Image impactImage, ref double impactSpeed, ref DateTime impactDate, bool showInsideMovie, bool useMilesPerHour)
        {
            ExtractorReportEvent reportEvent = new ExtractorReportEvent(impactImage.Size, speedSource, null, null, null);
            if (!ExtractEvent.ExtractForReport(eventPath, recordDate, showInsideMovie, useMilesPerHour, reportEvent))
            {
                return false;
            }

            if (reportEvent.latitude != null && reportEvent.longitude != null)
            {
                impactLatitude = reportEvent.latitude.Value;
                impactLongitude = reportEvent.longitude.Value;
            }
            if (reportEvent.impactSpeed != null)
            {
                impactSpeed = reportEvent.impactSpeed.Value;
            }
            impactDate = reportEvent.impactDate.Value;
            using (Graphics g = Graphics.FromImage(impactImage))
            {
                g.DrawImage(reportEvent.impactImage, 0, 0, impactImage.Width, impactImage.Height);
            }
            reportEvent.impactImage.Dispose();
            return true;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// The content of one event file. Gps holds one line per second of the clip that has one.
        /// </summary>
        internal class EventData
        {
            public HeaderEvent Header;
            public Frames Frames = new Frames(FrameType.GDI);
            public int Fps = 1;
            public int TriggerSecond;
            public int[] FrameCount = new int[2];
            public SortedDictionary<int, GpsLine> Gps = new SortedDictionary<int, GpsLine>();
            public List<double[]> Gforce = new List<double[]>();

            /// <summary>
            /// Pads the shorter camera (Frames.DoCorrections). Frames needs two entries on a camera
            /// whose first frame is missing; a single frame then stays as it is.
            /// </summary>
            public void CorrectFrames()
            {
                int lostImages;
                try
                {
                    Frames.DoCorrections(out lostImages);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Reads an event file into header. With allFrames false only the first frame of each
        /// camera is kept, which is all a preview needs. Returns null when the file cannot be read
        /// or is not an event file; a last frame cut short is dropped.
        /// </summary>
        internal static EventData ReadEvent(string eventPath, HeaderEvent header, bool allFrames)
        {
            EventData data = new EventData() { Header = header ?? new HeaderEvent() };
            try
            {
                using (FileStream stream = File.OpenRead(eventPath))
                using (BinaryReader reader = new BinaryReader(stream))
                {
                    if (stream.Length < MinEventSize || Encoding.ASCII.GetString(reader.ReadBytes(4)) != EventMagic)
                    {
                        return null;
                    }
                    int headerType = reader.ReadByte();
                    int headerLength = reader.ReadInt32();
                    if (!Enum.IsDefined(typeof(HeaderEventType), headerType) || headerLength < 0 || headerLength > stream.Length - stream.Position)
                    {
                        return null;
                    }
                    data.Header.HeaderType = (HeaderEventType)headerType;
                    ReadHeader(Encoding.UTF8.GetString(reader.ReadBytes(headerLength)), data);

                    while (stream.Length - stream.Position >= 5)
                    {
                        int camera = reader.ReadByte() == 1 ? 1 : 0;
                        int length = reader.ReadInt32();
                        if (length < 0 || length > stream.Length - stream.Position)
                        {
                            break;
                        }
                        byte[] image = reader.ReadBytes(length);
                        if (allFrames || data.FrameCount[camera] == 0)
                        {
                            bool imageValidated = false;
                            data.Frames.AddImage(image, camera, false, ref imageValidated);
                        }
                        data.FrameCount[camera]++;
                    }
                }
            }
            catch
            {
                return null;
            }

            SetTotals(data);
            return data;
        }

        /// <summary>
        /// The two cameras side by side, road on the left and inside on the right; the inside half
        /// is black when showInsideMovie is off. frame is 1-based.
        /// </summary>
        internal static Image GetImage(EventData data, int frame, int width, int height, bool showInsideMovie)
        {
            Bitmap image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.Black);
                int half = width / 2;
                using (Image road = data.Frames.GetImageGDI(frame, 0, half, height))
                {
                    g.DrawImage(road, 0, 0, half, height);
                }
                if (showInsideMovie)
                {
                    using (Image inside = data.Frames.GetImageGDI(frame, 1, width - half, height))
                    {
                        g.DrawImage(inside, half, 0, width - half, height);
                    }
                }
            }
            return image;
        }

        #endregion

        #region Private methods

        private static void ReadHeader(string text, EventData data)
        {
            HeaderEvent header = data.Header;
            foreach (string textLine in text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equal = textLine.IndexOf('=');
                if (equal <= 0)
                {
                    continue;
                }
                string key = textLine.Substring(0, equal).Trim();
                string value = textLine.Substring(equal + 1).Trim();
                string[] token = value.Split('|');

                // A value that does not parse leaves its property unset.
                switch (key.ToLower())
                {
                    case "fps":
                        data.Fps = Math.Max(1, ToInt(value, 1));
                        break;
                    case "triggersecond":
                        data.TriggerSecond = ToInt(value, 0);
                        break;
                    case "eventid":
                        header.EventId = value;
                        break;
                    case "eventuid":
                        header.EventUid = value;
                        break;
                    case "eventsessionid":
                        header.EventSessionId = value;
                        break;
                    case "driverid":
                        header.DriverID = value;
                        break;
                    case "facedriveruid":
                        long uid;
                        if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out uid))
                        {
                            header.FaceRecognitionDriverUid = uid;
                        }
                        break;
                    case "facescore":
                        if (ToDouble(value) != null)
                        {
                            header.FaceRecognitionScore = ToDouble(value).Value;
                        }
                        break;
                    case "facetime":
                        DateTime faceTime;
                        if (DateTime.TryParseExact(value, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out faceTime))
                        {
                            header.FaceRecognitionTime = faceTime;
                        }
                        break;
                    case "triggergforce":
                        header.TriggerGforce = ToDouble(value);
                        break;
                    case "cameramode":
                        header.CameraMode = (CameraModeType)ToInt(value, 0);
                        break;
                    case "smartshocktype":
                        header.SmartShockType = ToInt(value, 0);
                        break;
                    case "smartincidentstatus":
                        header.SmartIncidentStatus = ToInt(value, 0);
                        break;
                    case "smartincidentprobability":
                        header.SmartIncidentProbability = ToInt(value, 0);
                        break;
                    case "smartincidentprobabilitythreshold":
                        header.SmartIncidentProbabilityThreshold = ToInt(value, 0);
                        break;
                    case "sdw":
                        double?[] sdw = token.Skip(1).Select(ToDouble).ToArray();
                        if (token.Length == 6 && sdw.All(v => v != null))
                        {
                            header.SdwFeatureAvailable = true;
                            header.SdwDistanceType = ToInt(token[0], 0);
                            header.SdwWeight = sdw[0].Value;
                            header.SdwVehicleTopLeftX = sdw[1].Value;
                            header.SdwVehicleTopLeftY = sdw[2].Value;
                            header.SdwVehicleBottomRightX = sdw[3].Value;
                            header.SdwVehicleBottomRightY = sdw[4].Value;
                        }
                        break;
                    case "video":
                        header.VideoFiles.Add(value);
                        break;
                    case "gps":
                        if (token.Length == 5)
                        {
                            double? second = ToDouble(token[0]), latitude = ToDouble(token[2]), longitude = ToDouble(token[3]), speed = ToDouble(token[4]);
                            if (second != null && latitude != null && longitude != null && speed != null)
                            {
                                bool valid = token[1].Trim().ToUpper() == "A" && !(latitude == 0 && longitude == 0);
                                data.Gps[(int)second.Value] = new GpsLine(DateTime.MinValue, latitude.Value, longitude.Value, speed.Value, valid);
                            }
                        }
                        break;
                    case "gforce":
                        double?[] gforce = token.Select(ToDouble).ToArray();
                        if (token.Length == 4 && gforce.All(v => v != null))
                        {
                            data.Gforce.Add(gforce.Select(v => v.Value).ToArray());
                        }
                        break;
                    default:
                        header.InternalInfo.Add(new KeyValuePair<string, string>(key, value));
                        break;
                }
            }
        }

        /// <summary>
        /// Length, speeds, position at the trigger (the valid line nearest to it) and the highest
        /// horizontal g-force.
        /// </summary>
        private static void SetTotals(EventData data)
        {
            HeaderEvent header = data.Header;
            int frames = Math.Max(data.FrameCount[0], data.FrameCount[1]);
            header.TotalSeconds = (frames + data.Fps - 1) / data.Fps;

            List<KeyValuePair<int, GpsLine>> valid = data.Gps.Where(line => line.Value.validGps).ToList();
            header.ValidGpsSignal = valid.Count != 0;
            if (header.ValidGpsSignal)
            {
                header.MaxSpeed = valid.Max(line => line.Value.speed);
                header.AvgSpeed = Math.Round(valid.Average(line => line.Value.speed), 2);
                GpsLine impact = valid.OrderBy(line => Math.Abs(line.Key - data.TriggerSecond)).First().Value;
                header.Latitude = impact.latitude;
                header.Longitude = impact.longitude;
            }

            if (data.Gforce.Count != 0)
            {
                header.MaxGforce = Math.Round(data.Gforce.Max(g => Math.Sqrt(g[1] * g[1] + g[2] * g[2])), 2);
            }
        }

        private static int ToInt(string value, int defaultValue)
        {
            int result;
            return int.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        private static double? ToDouble(string value)
        {
            double result;
            return double.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : (double?)null;
        }

        #endregion
    }
}
