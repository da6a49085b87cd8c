// Writes the files of the events that db_populate.sql seeds, in the device format that
// 005_quaviVia/src/Events/Extractor.cs reads ("BRVD", header type, header text, one JPEG frame per record),
// where the programs keep them: <data folder>/Data/<serial>/<file name>.
// Input lines (stdin): serial TAB file name. Argument: the data folder's Data path.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

static class SeedEventFiles
{
    static void Main(string[] args)
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] fields = line.Split('\t');
            string folder = Path.Combine(args[0], fields[0]);
            Directory.CreateDirectory(folder);
            using (var writer = new BinaryWriter(File.Create(Path.Combine(folder, fields[1]))))
            {
                byte[] header = Encoding.UTF8.GetBytes("Fps=1\nTriggerSecond=2\nGps=0|A|45.5|9.2|30\nGps=2|A|45.501|9.201|34\nGps=4|A|45.502|9.202|20\n" +
                    "Gforce=0|0.1|0.1|1\nGforce=2|0.7|0.4|1\nGforce=4|0.1|0|1\n");
                writer.Write(Encoding.ASCII.GetBytes("BRVD"));
                writer.Write((byte)0);
                writer.Write(header.Length);
                writer.Write(header);
                for (int second = 0; second < 5; second++)
                {
                    using (var frame = new Bitmap(320, 240))
                    using (var graphics = Graphics.FromImage(frame))
                    using (var image = new MemoryStream())
                    {
                        graphics.Clear(Color.FromArgb(40, 60 + second * 30, 90));
                        graphics.DrawString(fields[1] + "  +" + second + "s", SystemFonts.DefaultFont, Brushes.White, 8, 8);
                        frame.Save(image, ImageFormat.Jpeg);
                        writer.Write((byte)0);
                        writer.Write((int)image.Length);
                        writer.Write(image.ToArray());
                    }
                }
            }
        }
    }
}
