using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace quaviVia.Events
{
    /// <summary>
    /// What the header and the data lines of an event file tell, filled by the ExtractEvent
    /// methods. Values the file does not hold stay null, empty or zero; the two face recognition
    /// values the callers store without a check are DBNull then.
    /// </summary>
    public class HeaderEvent
    {
        #region fields

        private Dictionary<string, bool> videoFilesFound = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

        #endregion

        #region Properties

        internal HeaderEventType HeaderType { get; set; }

        public bool IsX1Event
        {
            get { return HeaderType == HeaderEventType.X1; }
        }

        public string EventId { get; internal set; }
        public string EventUid { get; internal set; }
        public string EventSessionId { get; internal set; }

        public string DriverID { get; internal set; }
        public object FaceRecognitionDriverUid { get; internal set; }
        public object FaceRecognitionScore { get; internal set; }
        public DateTime? FaceRecognitionTime { get; internal set; }

        public DateTime? FaceRecognitionTimeLocal
        {
            get { return FaceRecognitionTime == null ? (DateTime?)null : FaceRecognitionTime.Value.ToLocalTime(); }
        }

        public int TotalSeconds { get; internal set; }
        public double? MaxGforce { get; internal set; }
        public double? TriggerGforce { get; internal set; }

        /// <summary>
        /// True when at least one GPS line of the event has a valid fix; the speeds (mph) and the
        /// position are then set.
        /// </summary>
        public bool ValidGpsSignal { get; internal set; }
        public double? MaxSpeed { get; internal set; }
        public double? AvgSpeed { get; internal set; }
        public double? Latitude { get; internal set; }
        public double? Longitude { get; internal set; }

        public CameraModeType CameraMode { get; internal set; }

        public int SmartShockType { get; internal set; }
        public int SmartIncidentStatus { get; internal set; }
        public int SmartIncidentProbability { get; internal set; }
        public int SmartIncidentProbabilityThreshold { get; internal set; }

        public bool SdwFeatureAvailable { get; internal set; }
        public int SdwDistanceType { get; internal set; }
        public double SdwWeight { get; internal set; }
        public double SdwVehicleTopLeftX { get; internal set; }
        public double SdwVehicleTopLeftY { get; internal set; }
        public double SdwVehicleBottomRightX { get; internal set; }
        public double SdwVehicleBottomRightY { get; internal set; }

        /// <summary>
        /// Extended videos the event refers to, which stay on the device.
        /// </summary>
        public List<string> VideoFiles { get; private set; }

        /// <summary>
        /// &lt;ROOT&gt;&lt;videos file_name file_exists/&gt;...&lt;/ROOT&gt;, one element per extended
        /// video; empty when there is none.
        /// </summary>
        public string XmlVideos
        {
            get
            {
                if (VideoFiles.Count == 0)
                {
                    return string.Empty;
                }
                return GetXml("videos", VideoFiles, fileName =>
                {
                    bool exists;
                    videoFilesFound.TryGetValue(fileName, out exists);
                    return new string[] { "file_name", fileName, "file_exists", exists ? "1" : "0" };
                });
            }
        }

        /// <summary>
        /// &lt;ROOT&gt;&lt;info name value/&gt;...&lt;/ROOT&gt; with the header entries that have no
        /// property of their own (firmware and the like); empty when there is none.
        /// </summary>
        public string XmlInternalInfo
        {
            get
            {
                if (InternalInfo.Count == 0)
                {
                    return string.Empty;
                }
                return GetXml("info", InternalInfo, info => new string[] { "name", info.Key, "value", info.Value });
            }
        }

        internal List<KeyValuePair<string, string>> InternalInfo { get; private set; }

        #endregion

        #region Public methods

        public HeaderEvent()
        {
            EventId = string.Empty;
            EventUid = string.Empty;
            EventSessionId = string.Empty;
            DriverID = string.Empty;
            FaceRecognitionDriverUid = DBNull.Value;
            FaceRecognitionScore = DBNull.Value;
            VideoFiles = new List<string>();
            InternalInfo = new List<KeyValuePair<string, string>>();
        }

        /// <summary>
        /// Records whether an extended video was found on the device.
        /// </summary>
        public void SetVideoFile(string fileName, bool exists)
        {
            videoFilesFound[fileName] = exists;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// &lt;ROOT&gt;&lt;element name="value".../&gt;...&lt;/ROOT&gt;, one element per item with the
        /// attribute names and values getAttributes gives in pairs; the GPS file's lists (ExtractGps)
        /// are written the same way.
        /// </summary>
        internal static string GetXml<T>(string element, IEnumerable<T> items, Func<T, string[]> getAttributes)
        {
            StringWriter sWriter = new StringWriter();
            XmlTextWriter xWriter = new XmlTextWriter(sWriter);
            xWriter.WriteStartElement("ROOT");
            foreach (T item in items)
            {
                string[] attributes = getAttributes(item);
                xWriter.WriteStartElement(element);
                for (int i = 0; i < attributes.Length; i += 2)
                {
                    xWriter.WriteAttributeString(attributes[i], attributes[i + 1]);
                }
                xWriter.WriteEndElement();
            }
            xWriter.WriteEndElement();
            xWriter.Close();
            return sWriter.ToString();
        }

        #endregion
    }
}
