using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace Enterprise.Tests.Extract
{
    /// <summary>
    /// Writes device files in their format (see quaviVia.Events.Extractor and
    /// quaviVia.Extract.ExtractGps) into a fresh temporary folder.
    /// </summary>
    internal sealed class DeviceFiles : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "extract-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public DeviceFiles()
        {
            Directory.CreateDirectory(Folder);
        }

        /// <summary>
        /// frames: per frame, the colours of camera 0 (road) and camera 1 (inside); a null colour
        /// leaves that camera's frame out.
        /// </summary>
        public string Event(string name, byte headerType, string header, params Color?[][] frames)
        {
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream))
            {
                byte[] text = Encoding.UTF8.GetBytes(header);
                writer.Write(Encoding.ASCII.GetBytes("BRVD"));
                writer.Write(headerType);
                writer.Write(text.Length);
                writer.Write(text);
                foreach (Color?[] frame in frames)
                    for (int camera = 0; camera < 2; camera++)
                        if (frame[camera] != null)
                        {
                            byte[] jpeg = Jpeg(frame[camera].Value);
                            writer.Write((byte)camera);
                            writer.Write(jpeg.Length);
                            writer.Write(jpeg);
                        }
                File.WriteAllBytes(Folder + name, stream.ToArray());
            }
            return Folder + name;
        }

        public string Text(string name, params string[] lines)
        {
            File.WriteAllLines(Folder + name, lines);
            return Folder + name;
        }

        public static byte[] Jpeg(Color color)
        {
            using (var bitmap = new Bitmap(32, 24))
            using (var stream = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.Clear(color);
                bitmap.Save(stream, ImageFormat.Jpeg);
                return stream.ToArray();
            }
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch { }
        }
    }
}
