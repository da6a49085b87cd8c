// Stand-in for the video split tool that the desktop's D4 event creation runs
// (quaviVia.Extract.ExtractAvi.SplitAviFile: <data folder>\FFMpeg\ffmpeg.exe "video" "event" startSecond endSecond,
// progress as one percent a line). The real tool can't be had here: this one copies the frames of a motion-JPEG AVI
// (the D4 recordings, as the DVR player stand-in reads them) from startSecond to endSecond into a new AVI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SplitStandIn
{
    public static class Split
    {
        static int Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.Error.WriteLine("usage: ffmpeg.exe <video.avi> <event.avi> <startSecond> <endSecond>");
                return 2;
            }
            try
            {
                int microSecondsPerFrame;
                List<byte[]> frames = Avi.ReadFrames(args[0], out microSecondsPerFrame);
                double framesPerSecond = 1000000.0 / microSecondsPerFrame;
                int first = (int)Math.Floor(int.Parse(args[2]) * framesPerSecond);
                int last = Math.Min(frames.Count, (int)Math.Ceiling(int.Parse(args[3]) * framesPerSecond));
                if (first >= last)
                {
                    Console.Error.WriteLine("nothing between second " + args[2] + " and " + args[3]);
                    return 1;
                }
                Console.WriteLine("50");
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(args[1])));
                Avi.Write(args[1], frames.GetRange(first, last - first), microSecondsPerFrame);
                Console.WriteLine("100");
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }

    /// <summary>
    /// Motion-JPEG AVI files: RIFF "AVI ", hdrl (avih, one video strl with strh and strf), movi of "00dc" chunks
    /// (one JPEG each) and idx1.
    /// </summary>
    public static class Avi
    {
        public static List<byte[]> ReadFrames(string path, out int microSecondsPerFrame)
        {
            var frames = new List<byte[]>();
            microSecondsPerFrame = 40000;
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                Stream stream = reader.BaseStream;
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "RIFF" || reader.ReadInt32() < 0 ||
                    Encoding.ASCII.GetString(reader.ReadBytes(4)) != "AVI ")
                {
                    throw new InvalidDataException(path + " is not an AVI file");
                }
                while (stream.Length - stream.Position >= 8)
                {
                    string id = Encoding.ASCII.GetString(reader.ReadBytes(4));
                    int size = reader.ReadInt32();
                    if (id == "LIST")
                    {
                        reader.ReadBytes(4);
                        continue;
                    }
                    long dataStart = stream.Position;
                    if (id == "avih")
                    {
                        microSecondsPerFrame = reader.ReadInt32();
                    }
                    else if (id.EndsWith("dc") || id.EndsWith("db"))
                    {
                        frames.Add(reader.ReadBytes(size));
                    }
                    stream.Position = dataStart + size + (size & 1);
                }
            }
            return frames;
        }

        public static void Write(string path, IList<byte[]> frames, int microSecondsPerFrame)
        {
            int width = 0, height = 0;
            if (frames.Count != 0)
            {
                using (var image = System.Drawing.Image.FromStream(new MemoryStream(frames[0])))
                {
                    width = image.Width;
                    height = image.Height;
                }
            }
            var movi = new MemoryStream();
            var index = new MemoryStream();
            using (var moviWriter = new BinaryWriter(movi, Encoding.ASCII, true))
            using (var indexWriter = new BinaryWriter(index, Encoding.ASCII, true))
            {
                moviWriter.Write(Encoding.ASCII.GetBytes("movi"));
                foreach (byte[] frame in frames)
                {
                    indexWriter.Write(Encoding.ASCII.GetBytes("00dc"));
                    indexWriter.Write(0x10);
                    indexWriter.Write((int)movi.Position);
                    indexWriter.Write(frame.Length);
                    moviWriter.Write(Encoding.ASCII.GetBytes("00dc"));
                    moviWriter.Write(frame.Length);
                    moviWriter.Write(frame);
                    if ((frame.Length & 1) != 0) moviWriter.Write((byte)0);
                }
            }

            var strl = new MemoryStream();
            using (var w = new BinaryWriter(strl, Encoding.ASCII, true))
            {
                w.Write(Encoding.ASCII.GetBytes("strl"));
                Chunk(w, "strh", h =>
                {
                    h.Write(Encoding.ASCII.GetBytes("vidsMJPG"));
                    h.Write(0); h.Write(0); h.Write(0);             // flags, priority + language, initial frames
                    h.Write(microSecondsPerFrame); h.Write(1000000); // scale, rate
                    h.Write(0); h.Write(frames.Count);              // start, length
                    h.Write(0); h.Write(-1); h.Write(0);            // buffer size, quality, sample size
                    h.Write((short)0); h.Write((short)0); h.Write((short)width); h.Write((short)height);
                });
                Chunk(w, "strf", f =>
                {
                    f.Write(40); f.Write(width); f.Write(height); f.Write((short)1); f.Write((short)24);
                    f.Write(Encoding.ASCII.GetBytes("MJPG")); f.Write(width * height * 3);
                    f.Write(0); f.Write(0); f.Write(0); f.Write(0);
                });
            }

            var hdrl = new MemoryStream();
            using (var w = new BinaryWriter(hdrl, Encoding.ASCII, true))
            {
                w.Write(Encoding.ASCII.GetBytes("hdrl"));
                Chunk(w, "avih", a =>
                {
                    a.Write(microSecondsPerFrame); a.Write(0); a.Write(0); a.Write(0x10); // index present
                    a.Write(frames.Count); a.Write(0); a.Write(1); a.Write(0);
                    a.Write(width); a.Write(height); a.Write(0); a.Write(0); a.Write(0); a.Write(0);
                });
                w.Write(Encoding.ASCII.GetBytes("LIST"));
                w.Write((int)strl.Length);
                w.Write(strl.ToArray());
            }

            using (var w = new BinaryWriter(File.Create(path)))
            {
                w.Write(Encoding.ASCII.GetBytes("RIFF"));
                w.Write((int)(4 + 8 + hdrl.Length + 8 + movi.Length + 8 + index.Length));
                w.Write(Encoding.ASCII.GetBytes("AVI "));
                w.Write(Encoding.ASCII.GetBytes("LIST")); w.Write((int)hdrl.Length); w.Write(hdrl.ToArray());
                w.Write(Encoding.ASCII.GetBytes("LIST")); w.Write((int)movi.Length); w.Write(movi.ToArray());
                w.Write(Encoding.ASCII.GetBytes("idx1")); w.Write((int)index.Length); w.Write(index.ToArray());
            }
        }

        static void Chunk(BinaryWriter writer, string id, Action<BinaryWriter> body)
        {
            var chunk = new MemoryStream();
            using (var w = new BinaryWriter(chunk, Encoding.ASCII, true))
            {
                body(w);
            }
            writer.Write(Encoding.ASCII.GetBytes(id));
            writer.Write((int)chunk.Length);
            writer.Write(chunk.ToArray());
        }
    }
}
