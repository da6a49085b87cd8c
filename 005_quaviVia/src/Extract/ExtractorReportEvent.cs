using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using quaviVia.Events;
using quaviVia.Gps;
using quaviVia.Settings;

namespace quaviVia.Extract
{
    /// <summary>
    /// The data of an event report, filled by ExtractEvent.ExtractForReport: the tables given to
    /// the constructor get one row per second with a GPS line (gps_date, speed) and one row per
    /// g-force point (second, gforce), at most one point per pixel of the graph width.
    /// </summary>
    public class ExtractorReportEvent
    {
        #region fields

        public int totalSeconds;
        public int impactSecond;
        public double? impactSpeed;
        public DateTime? impactDate;
        public Image impactImage;
        public double? latitude;
        public double? longitude;
        public double? triggerGforceValue;
        public double? impactGforceArgument;
        public bool showGforceAxisZ;
        public bool allZeroGforceAxisX;
        public bool allZeroGforceAxisY;
        public bool allZeroGforceAxisZ;

        private Size sizeGraph;
        private DataTable speedSource;
        private DataTable[] gforceSources;

        #endregion

        #region Public methods

        public ExtractorReportEvent(Size sizeGraph, DataTable speedSource, DataTable gforceSourceX, DataTable gforceSourceY, DataTable gforceSourceZ)
        {
            this.sizeGraph = sizeGraph;
            this.speedSource = speedSource;
            this.gforceSources = new DataTable[] { gforceSourceX, gforceSourceY, gforceSourceZ };
        }

        #endregion

        #region Internal methods

        internal void Fill(Extractor.EventData data, DateTime recordDate, bool useMilesPerHour, Image impactImage)
        {
            HeaderEvent header = data.Header;
            totalSeconds = header.TotalSeconds;
            impactSecond = data.TriggerSecond;
            impactDate = recordDate.AddSeconds(impactSecond);
            this.impactImage = impactImage;
            latitude = header.Latitude;
            longitude = header.Longitude;
            triggerGforceValue = header.TriggerGforce;
            impactGforceArgument = impactSecond;

            impactSpeed = null;
            GpsLine impactLine;
            if (data.Gps.TryGetValue(impactSecond, out impactLine) && impactLine.validGps)
            {
                impactSpeed = useMilesPerHour ? impactLine.speed : impactLine.speedKm;
            }

            if (speedSource != null)
            {
                speedSource.Clear();
                AddColumn(speedSource, "gps_date", typeof(DateTime));
                AddColumn(speedSource, "speed", typeof(double));
                foreach (KeyValuePair<int, GpsLine> line in data.Gps.Where(line => line.Value.validGps))
                {
                    speedSource.Rows.Add(NewRow(speedSource, "gps_date", recordDate.AddSeconds(line.Key), "speed", useMilesPerHour ? line.Value.speed : line.Value.speedKm));
                }
            }

            // The axes are in file order X, Y, Z, after the second.
            bool[] allZero = new bool[3];
            for (int axis = (int)GforceType.X; axis <= (int)GforceType.Z; axis++)
            {
                allZero[axis] = data.Gforce.All(g => g[axis + 1] == 0);
                FillGforce(gforceSources[axis], data.Gforce, axis + 1);
            }
            allZeroGforceAxisX = allZero[(int)GforceType.X];
            allZeroGforceAxisY = allZero[(int)GforceType.Y];
            allZeroGforceAxisZ = allZero[(int)GforceType.Z];
            // Only the newer devices record the vertical axis.
            showGforceAxisZ = !header.IsX1Event && !allZeroGforceAxisZ;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// With more points than the graph is wide, each pixel gets the mean of its points.
        /// </summary>
        private void FillGforce(DataTable source, List<double[]> gforce, int column)
        {
            if (source == null)
            {
                return;
            }
            source.Clear();
            AddColumn(source, "second", typeof(double));
            AddColumn(source, "gforce", typeof(double));

            int step = Math.Max(1, (int)Math.Ceiling(gforce.Count / (double)Math.Max(1, sizeGraph.Width)));
            for (int i = 0; i < gforce.Count; i += step)
            {
                List<double[]> points = gforce.Skip(i).Take(step).ToList();
                source.Rows.Add(NewRow(source, "second", points.Average(g => g[0]), "gforce", Math.Round(points.Average(g => g[column]), 3)));
            }
        }

        private static void AddColumn(DataTable table, string name, Type type)
        {
            if (!table.Columns.Contains(name))
            {
                table.Columns.Add(name, type);
            }
        }

        private static DataRow NewRow(DataTable table, string column1, object value1, string column2, object value2)
        {
            DataRow row = table.NewRow();
            row[column1] = value1;
            row[column2] = value2;
            return row;
        }

        #endregion
    }
}
