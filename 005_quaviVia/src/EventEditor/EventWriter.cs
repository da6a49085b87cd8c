// Stand-in: the event editor wrote the edited event through native video and vision code that can't be
// had here. This writer copies the event file (the format read by quaviVia.Events.Extractor) record by
// record and applies the timeline's actions to the frames of their seconds with GDI+: InsideView and
// OutsideView take that camera's view out (black frames), FilterBlur and FilterSmooth blur the frames
// strongly or lightly. Audio, vehicle and lane detection are not in the file or need the native code:
// those actions leave the frames as they are.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using quaviVia.EventEditor.PlayerActions;
using quaviVia.Events;

namespace quaviVia.EventEditor
{
    internal static class EventWriter
    {
        /// <summary>
        /// Writes the event at eventPath with the actions to newEventPath, and its first road frame to
        /// thumbnailPath. False with the error when the event can't be read or written.
        /// </summary>
        internal static bool WriteEvent(string eventPath, List<EventEditorAction> actions, string newEventPath, string thumbnailPath, out string error)
        {
            error = string.Empty;
            Extractor.EventData data = Extractor.ReadEvent(eventPath, null, false);
            if (data == null)
            {
                error = "The event can't be read !";
                return false;
            }
            try
            {
                byte[] thumbnail = null;
                int[] frames = new int[2];
                using (BinaryReader reader = new BinaryReader(File.OpenRead(eventPath)))
                using (BinaryWriter writer = new BinaryWriter(File.Create(newEventPath)))
                {
                    // magic, header type, header length and header text stay as they are
                    writer.Write(reader.ReadBytes(5));
                    int headerLength = reader.ReadInt32();
                    writer.Write(headerLength);
                    writer.Write(reader.ReadBytes(headerLength));

                    Stream stream = reader.BaseStream;
                    while (stream.Length - stream.Position >= 5)
                    {
                        byte camera = reader.ReadByte();
                        int length = reader.ReadInt32();
                        if (length < 0 || length > stream.Length - stream.Position)
                        {
                            break;
                        }
                        byte[] image = reader.ReadBytes(length);
                        int cameraIndex = camera == 1 ? 1 : 0;
                        int second = frames[cameraIndex]++ / data.Fps;
                        image = ApplyActions(image, cameraIndex, actions.Where(a => a.startSecond <= second && second < a.endSecond).Select(a => a.actionType).ToList());
                        writer.Write(camera);
                        writer.Write(image.Length);
                        writer.Write(image);
                        if (thumbnail == null && cameraIndex == 0)
                        {
                            thumbnail = image;
                        }
                    }
                }
                if (thumbnail != null)
                {
                    File.WriteAllBytes(thumbnailPath, thumbnail);
                }
            }
            catch (Exception ex)
            {
                error = "Unable to write the event !" + Environment.NewLine + "Error: " + ex.Message;
                return false;
            }
            return true;
        }

        private static byte[] ApplyActions(byte[] image, int camera, List<ActionType> actionTypes)
        {
            bool hide = actionTypes.Contains(camera == 1 ? ActionType.InsideView : ActionType.OutsideView);
            int blur = actionTypes.Contains(ActionType.FilterBlur) ? 12 : actionTypes.Contains(ActionType.FilterSmooth) ? 3 : 1;
            if (!hide && blur == 1)
            {
                return image;
            }
            using (Image source = Image.FromStream(new MemoryStream(image)))
            using (Bitmap edited = new Bitmap(source.Width, source.Height))
            {
                using (Graphics g = Graphics.FromImage(edited))
                {
                    g.Clear(Color.Black);
                    if (!hide)
                    {
                        // drawn down to 1/blur of its size and back up: the lost detail is the blur
                        using (Bitmap small = new Bitmap(Math.Max(1, source.Width / blur), Math.Max(1, source.Height / blur)))
                        {
                            using (Graphics s = Graphics.FromImage(small))
                            {
                                s.InterpolationMode = InterpolationMode.HighQualityBilinear;
                                s.DrawImage(source, 0, 0, small.Width, small.Height);
                            }
                            g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                            g.DrawImage(small, 0, 0, source.Width, source.Height);
                        }
                    }
                }
                using (MemoryStream output = new MemoryStream())
                {
                    edited.Save(output, ImageFormat.Jpeg);
                    return output.ToArray();
                }
            }
        }
    }
}
