using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using quaviVia.Events;
using quaviVia.Extract;
using Xunit;

namespace Enterprise.Tests.Extract
{
    public class ExtractEventTests
    {
        private const string Name = "X1A000000042_20200315_140509.2";

        private const string Header =
            "Fps=2\nTriggerSecond=1\nEventId=E-1\nEventUid=U-1\nEventSessionId=7\nDriverId=KEY42\n" +
            "FaceDriverUid=9001\nFaceScore=0.75\nFaceTime=2020-03-15 14:05:10\nTriggerGforce=0.8\nCameraMode=2\n" +
            "SmartShockType=3\nSdw=1|0.5|10|20|30|40\nVideo=ext1.mp4\nVideo=ext2.mp4\nFirmware=2.10\n" +
            "Gps=0|A|45.5|9.2|30\nGps=1|A|45.6|9.3|40\nGps=2|V|0|0|0\nGforce=0|0.1|0.2|1\nGforce=1|0.6|0.8|0\nGforce=1.5|0|0|0\n";

        private static readonly Color?[][] Frames =
            Enumerable.Range(0, 4).Select(i => new Color?[] { Color.Red, Color.Blue }).ToArray();

        [Fact]
        public void FirstTimeSameImageFolderReadsTheHeaderAndSavesThePreviewBesideTheEvent()
        {
            using (var files = new DeviceFiles())
            {
                files.Event(Name, 0, Header, Frames);
                var header = new HeaderEvent();

                Assert.True(ExtractEvent.ExtractFirstTimeSameImageFolder(Name, files.Folder, header, out string imageName));

                Assert.Equal("X1A000000042_20200315_140509.jpg", imageName);
                Assert.True(header.IsX1Event);
                Assert.Equal(("E-1", "U-1", "7", "KEY42"), (header.EventId, header.EventUid, header.EventSessionId, header.DriverID));
                Assert.Equal(9001L, header.FaceRecognitionDriverUid);
                Assert.Equal(0.75, header.FaceRecognitionScore);
                Assert.Equal(new DateTime(2020, 3, 15, 14, 5, 10, DateTimeKind.Utc), header.FaceRecognitionTime);
                Assert.Equal(2, header.TotalSeconds);
                Assert.Equal(1.0, header.MaxGforce);
                Assert.Equal(0.8, header.TriggerGforce);
                Assert.True(header.ValidGpsSignal);
                Assert.Equal((40.0, 35.0), (header.MaxSpeed.Value, header.AvgSpeed.Value));
                Assert.Equal((45.6, 9.3), (header.Latitude.Value, header.Longitude.Value));
                Assert.Equal(CameraModeType.RoadAndInside, header.CameraMode);
                Assert.Equal(3, header.SmartShockType);
                Assert.True(header.SdwFeatureAvailable);
                Assert.Equal((1, 0.5, 40.0), (header.SdwDistanceType, header.SdwWeight, header.SdwVehicleBottomRightY));
                Assert.Equal(new[] { "ext1.mp4", "ext2.mp4" }, header.VideoFiles);
                header.SetVideoFile("ext2.mp4", true);
                Assert.Contains("file_name=\"ext1.mp4\" file_exists=\"0\"", header.XmlVideos);
                Assert.Contains("file_name=\"ext2.mp4\" file_exists=\"1\"", header.XmlVideos);
                Assert.Contains("name=\"Firmware\" value=\"2.10\"", header.XmlInternalInfo);

                // Road camera on the left half, inside camera on the right.
                using (var preview = new Bitmap(files.Folder + imageName))
                {
                    Assert.Equal(new Size(106, 40), preview.Size);
                    Assert.True(preview.GetPixel(20, 20).R > 200 && preview.GetPixel(20, 20).B < 60);
                    Assert.True(preview.GetPixel(80, 20).B > 200 && preview.GetPixel(80, 20).R < 60);
                }
            }
        }

        [Fact]
        public void HeaderWithoutOptionalValuesLeavesThemEmpty()
        {
            using (var files = new DeviceFiles())
            {
                string path = files.Event(Name, 1, "Gps=0|V|0|0|0\n", new Color?[] { Color.Red, null });
                var header = new HeaderEvent();

                Assert.True(ExtractEvent.ExtractFirstTimeNoImageFolder(path, header, out Image image));

                image.Dispose();
                Assert.False(header.IsX1Event);
                Assert.Equal(1, header.TotalSeconds);
                Assert.False(header.ValidGpsSignal);
                Assert.Null(header.MaxSpeed);
                Assert.Null(header.MaxGforce);
                Assert.Equal(DBNull.Value, header.FaceRecognitionDriverUid);
                Assert.Null(header.FaceRecognitionTimeLocal);
                Assert.Equal(string.Empty, header.DriverID);
                Assert.Equal(CameraModeType.Unknown, header.CameraMode);
                Assert.False(header.SdwFeatureAvailable);
                Assert.Equal(string.Empty, header.XmlVideos);
                Assert.Equal(string.Empty, header.XmlInternalInfo);
            }
        }

        [Theory]
        [InlineData("missing")]
        [InlineData("magic")]
        [InlineData("short header")]
        [InlineData("header type")]
        public void BadOrShortFileIsNotExtracted(string fault)
        {
            using (var files = new DeviceFiles())
            {
                string path = files.Event(Name, (byte)(fault == "header type" ? 9 : 0), Header, Frames);
                byte[] bytes = File.ReadAllBytes(path);
                if (fault == "missing")
                    File.Delete(path);
                else if (fault == "magic")
                    bytes[0] = (byte)'X';
                if (fault == "short header")
                    Array.Resize(ref bytes, 40);
                if (fault != "missing")
                    File.WriteAllBytes(path, bytes);

                Assert.False(ExtractEvent.ExtractFirstTimeSameImageFolder(Name, files.Folder, new HeaderEvent(), out string imageName));
                Assert.Equal(string.Empty, imageName);
                Assert.False(File.Exists(files.Folder + "X1A000000042_20200315_140509.jpg"));
            }
        }

        [Fact]
        public void LastFrameCutShortIsDropped()
        {
            using (var files = new DeviceFiles())
            {
                string path = files.Event(Name, 0, "Fps=1\n", Enumerable.Range(0, 4).Select(i => new Color?[] { Color.Red, null }).ToArray());
                byte[] bytes = File.ReadAllBytes(path);
                File.WriteAllBytes(path, bytes.Take(bytes.Length - 10).ToArray());
                var header = new HeaderEvent();

                Assert.True(ExtractEvent.ExtractFirstTimeNoImageFolder(path, header, out Image image));

                image.Dispose();
                // 3 whole frames at 1 per second.
                Assert.Equal(3, header.TotalSeconds);
            }
        }

        [Fact]
        public void ForReportFillsSpeedGforceAndImpact()
        {
            using (var files = new DeviceFiles())
            {
                string path = files.Event(Name, 2, Header, Frames);
                var speed = new DataTable();
                var gforceX = new DataTable();
                var gforceZ = new DataTable();
                // A graph 2 pixels wide takes the mean of every two g-force points.
                var report = new ExtractorReportEvent(new Size(2, 131), speed, gforceX, null, gforceZ);
                var start = new DateTime(2020, 3, 15, 14, 5, 9);

                Assert.True(ExtractEvent.ExtractForReport(path, start, false, false, report));

                Assert.Equal((2, 1), (report.totalSeconds, report.impactSecond));
                Assert.Equal(start.AddSeconds(1), report.impactDate);
                Assert.Equal(40 * 1.609344, report.impactSpeed.Value, 6);
                Assert.Equal((45.6, 9.3), (report.latitude.Value, report.longitude.Value));
                Assert.Equal((0.8, 1.0), (report.triggerGforceValue.Value, report.impactGforceArgument.Value));
                Assert.Equal(new[] { 30 * 1.609344, 40 * 1.609344 }, speed.Rows.Cast<DataRow>().Select(r => (double)r["speed"]));
                Assert.Equal(start.AddSeconds(1), speed.Rows[1]["gps_date"]);
                Assert.Equal(new[] { 0.35, 0.0 }, gforceX.Rows.Cast<DataRow>().Select(r => (double)r["gforce"]));
                Assert.Equal(new[] { 0.5, 1.5 }, gforceX.Rows.Cast<DataRow>().Select(r => (double)r["second"]));
                Assert.False(report.allZeroGforceAxisX || report.allZeroGforceAxisZ);
                Assert.True(report.showGforceAxisZ);
                // The inside half is black when the inside movie is not shown.
                var image = (Bitmap)report.impactImage;
                Assert.True(image.GetPixel(100, 100).R > 200);
                Assert.Equal(Color.FromArgb(255, 0, 0, 0), image.GetPixel(500, 100));
            }
        }

        [Fact]
        public void IFramesInsideMovieWritesOneInsideFramePerSecond()
        {
            using (var files = new DeviceFiles())
            {
                string path = files.Event(Name, 0, "Fps=2\n", Frames);
                string roadOnly = files.Event("X1A000000042_20200315_140600.2", 0, "Fps=2\n", new Color?[] { Color.Red, null });
                string framesFolder = files.Folder + "frames" + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(framesFolder);

                Assert.True(ExtractEvent.ExtractIFramesInsideMovie(path, framesFolder, null));
                Assert.False(ExtractEvent.ExtractIFramesInsideMovie(roadOnly, framesFolder, null));

                Assert.Equal(new[] { "frame_0001.jpg", "frame_0002.jpg" }, Directory.GetFiles(framesFolder).Select(Path.GetFileName).OrderBy(n => n));
                using (var frame = new Bitmap(framesFolder + "frame_0001.jpg"))
                    Assert.True(frame.GetPixel(10, 10).B > 200);
            }
        }
    }
}
