using System;
using System.Collections.Generic;
using System.Linq;
using quaviVia.Events;
using quaviVia.Extract;
using quaviVia.Gps;
using Xunit;

namespace Enterprise.Tests.Extract
{
    public class ExtractGpsTests
    {
        // 0.01 degree of latitude is 0.6909 miles (1.112 km).
        private static readonly string[] Lines =
        {
            "03152020|08:00:00|START",
            "03152020|08:00:00|KEY|KEY42",
            "03152020|08:00:00|A|45.00|9.00|0",
            "03152020|08:01:00|A|45.01|9.00|30",
            "03152020|08:02:00|A|45.02|9.00|0",
            "03152020|08:02:30|OFF",
            "03152020|08:03:00|A|45.02|9.00|0",
            "03152020|08:04:00|V|45.02|9.00|0",     // no fix
            "03152020|08:05:00|A|0|0|0",            // 0,0
            "03152020|08:06:00|A|48.85|2.35|0",     // outside the protection area
            "03152020|08:07:00|A|45.02|x|0",        // does not parse
            "garbage",
            "03162020|09:00:00|FACE|9001",
            "03162020|09:00:00|A|45.03|9.00|50",
        };

        private static readonly List<GpsTrackerValidation> Areas = new List<GpsTrackerValidation>
        {
            new GpsTrackerValidation(45.0, 9.0, 100),
            new GpsTrackerValidation(0, 0, 0),   // not set
        };

        [Fact]
        public void HeaderCountsCoordinatesAndSummarisesDriversAndDays()
        {
            using (var files = new DeviceFiles())
            {
                HeaderGps header = ExtractGps.ExtractHeader(files.Text("X1A000000042.GPS", Lines), Areas);

                Assert.True(header.IsValid);
                Assert.Equal((5, 3), (header.ValidCoordinates, header.InvalidCoordinates));
                Assert.Equal(new DateTime(2020, 3, 15, 8, 0, 0, DateTimeKind.Utc), header.GpsStartDate);
                Assert.Equal(new DateTime(2020, 3, 16, 9, 0, 0), header.GpsEndDate);
                Assert.Equal("<ROOT><drivers driver_id=\"KEY42\" id_type=\"0\" record_date=\"2020-03-15T08:00:00\" />" +
                    "<drivers driver_id=\"9001\" id_type=\"1\" record_date=\"2020-03-16T09:00:00\" /></ROOT>", header.XmlDrivers);
                // Moving 08:00-08:01 (at 48 km/h, in neither speed band), stopped at 08:02 (one stop, idle 60 s), ignition off at 08:03.
                Assert.Equal("<ROOT><report gps_date=\"2020-03-15\" distance=\"1.382\" max_speed=\"30\" journey_time=\"60\" idle_time=\"60\" stops=\"1\" " +
                    "journey_time_higher_speed=\"0\" journey_time_lower_speed=\"0\" />" +
                    "<report gps_date=\"2020-03-16\" distance=\"0\" max_speed=\"50\" journey_time=\"0\" idle_time=\"0\" stops=\"0\" " +
                    "journey_time_higher_speed=\"0\" journey_time_lower_speed=\"0\" /></ROOT>", header.XmlReport);
            }
        }

        [Fact]
        public void WithoutProtectionAreasEveryFixCounts()
        {
            using (var files = new DeviceFiles())
            {
                HeaderGps header = ExtractGps.ExtractHeader(files.Text("X1A000000042.GPS", Lines), new List<GpsTrackerValidation>());
                Assert.Equal((6, 2), (header.ValidCoordinates, header.InvalidCoordinates));
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void MissingFileOrFileWithoutGpsLinesIsNotValid(bool exists)
        {
            using (var files = new DeviceFiles())
            {
                string path = exists ? files.Text("X1A000000042.GPS", "03152020|08:00:00|ON", "bad") : files.Folder + "none.GPS";

                HeaderGps header = ExtractGps.ExtractHeader(path, Areas);

                Assert.False(header.IsValid);
                Assert.Null(header.GpsStartDate);
                Assert.Equal((0, 0, "", ""), (header.ValidCoordinates, header.InvalidCoordinates, header.XmlDrivers, header.XmlReport));
            }
        }

        [Fact]
        public void ExtractorGivesTheLinesOfThePeriodWithDistanceAndIdleMinutes()
        {
            using (var files = new DeviceFiles())
            {
                string path = files.Text("X1A000000042.GPS", Lines);

                List<GpsLineExt> lines = Extractor.ExtractGps(path, Areas,
                    new DateTime(2020, 3, 15, 8, 1, 0), new DateTime(2020, 3, 15, 8, 4, 0), false);

                Assert.Equal(4, lines.Count);
                Assert.Equal(new[] { true, true, true, false }, lines.Select(l => l.gpsLine.validGps));
                Assert.Equal(30 * 1.609344, lines[0].gpsLine.speedKm, 6);
                Assert.Equal(new[] { 0.0, 0.6909, 0.0, 0.0 }, lines.Select(l => Math.Round(l.distance, 4)));
                Assert.Equal(1.112, lines[1].distanceKm, 3);
                Assert.Equal(new[] { 0, 0, 1, 0 }, lines.Select(l => l.idleMinutes));
                Assert.Empty(Extractor.ExtractGps(files.Folder + "none.GPS", Areas, DateTime.MinValue, DateTime.MaxValue, true));
            }
        }
    }
}
