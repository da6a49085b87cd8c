using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using quaviVia.Events;

namespace quaviVia.Extract
{
    /// <summary>
    /// Opens event files (format in quaviVia.Events.Extractor) to fill their header, make their
    /// preview image, write out frames or build the data of the event report. Each method returns
    /// false when the file is missing or is not a readable event file.
    /// </summary>
    public static class ExtractEvent
    {
        #region fields

        /// <summary>
        /// Preview size: each camera gets a 53 x 40 half, which is what the callers' overlay that
        /// hides the inside camera paints over.
        /// </summary>
        private const int PreviewWidth = 106, PreviewHeight = 40;
        private const int ReportImageWidth = 640, ReportImageHeight = 240;

        #endregion

        #region Public methods

        /// <summary>
        /// Reads folder + fileName (folder ends with a separator) into headerEvent and saves the
        /// preview of its first frame beside it, as the event's name with ".jpg".
        /// </summary>
        public static bool ExtractFirstTimeSameImageFolder(string fileName, string folder, HeaderEvent headerEvent, out string imageFileName)
        {
            imageFileName = string.Empty;
            Image eventImage;
            if (!ExtractFirstTimeNoImageFolder(folder + fileName, headerEvent, out eventImage))
            {
                return false;
            }

            try
            {
                string name = Path.GetFileNameWithoutExtension(fileName) + ".jpg";
                // Through a file stream, so the folder's Windows separators are mapped as every other file path is.
                using (FileStream file = File.Create(folder + name))
                {
                    eventImage.Save(file, ImageFormat.Jpeg);
                }
                imageFileName = name;
            }
            catch
            {
                return false;
            }
            finally
            {
                eventImage.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Reads the event into headerEvent and returns the preview of its first frame.
        /// </summary>
        public static bool ExtractFirstTimeNoImageFolder(string eventPath, HeaderEvent headerEvent, out Image eventImage)
        {
            eventImage = null;
            Extractor.EventData data = Extractor.ReadEvent(eventPath, headerEvent, false);
            if (data == null)
            {
                return false;
            }

            try
            {
                eventImage = Extractor.GetImage(data, 1, PreviewWidth, PreviewHeight, true);
            }
            catch
            {
                return false;
            }
            finally
            {
                data.Frames.CleanUp();
            }
            return true;
        }

        /// <summary>
        /// Writes the first frame of each second of the inside camera into framesFolder (which
        /// ends with a separator) as frame_0001.jpg, frame_0002.jpg... Returns false as well when
        /// the event has no inside camera.
        /// </summary>
        public static bool ExtractIFramesInsideMovie(string eventPath, string framesFolder, HeaderEvent headerEvent)
        {
            Extractor.EventData data = Extractor.ReadEvent(eventPath, headerEvent, true);
            if (data == null)
            {
                return false;
            }

            try
            {
                if (data.FrameCount[1] == 0)
                {
                    return false;
                }
                for (int frame = 1, second = 1; frame <= data.FrameCount[1]; frame += data.Fps, second++)
                {
                    // The inside camera's own frames only: Frames pads nothing here.
                    using (Image image = data.Frames.GetImageGDI(frame, 1, ReportImageWidth / 2, ReportImageHeight))
                    {
                        image.Save(framesFolder + "frame_" + second.ToString("0000") + ".jpg", ImageFormat.Jpeg);
                    }
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                data.Frames.CleanUp();
            }
            return true;
        }

        /// <summary>
        /// Fills reportEvent from the event: its length, the trigger (impact) second, date, speed,
        /// position and frame, the speed of each second (km/h unless useMilesPerHour) and the
        /// g-force of each axis. recordDate is the start of the clip.
        /// </summary>
        public static bool ExtractForReport(string eventPath, DateTime recordDate, bool showInsideMovie, bool useMilesPerHour, ExtractorReportEvent reportEvent)
        {
            Extractor.EventData data = Extractor.ReadEvent(eventPath, null, true);
            if (data == null)
            {
                return false;
            }

            try
            {
                data.CorrectFrames();
                int impactFrame = Math.Min(data.TriggerSecond * data.Fps + 1, Math.Max(1, data.Frames.FrameCount));
                Image impactImage = Extractor.GetImage(data, impactFrame, ReportImageWidth, ReportImageHeight, showInsideMovie);
                reportEvent.Fill(data, recordDate, useMilesPerHour, impactImage);
            }
            catch
            {
                return false;
            }
            finally
            {
                data.Frames.CleanUp();
            }
            return true;
        }

        #endregion
    }
}
