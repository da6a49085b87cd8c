// Writes the files of the events that db_populate.sql seeds, in the device format that
// 005_quaviVia/src/Events/Extractor.cs reads ("BRVD", header type, header text, one JPEG frame per record),
// where the programs keep them: <data folder>/Data/<serial>/<file name>.
// Input lines (stdin): serial TAB file name. Argument: the data folder's Data path.
// A line serial TAB file name TAB start TAB end TAB fixes (a seeded gps_tracker row, UTC dates yyyy-MM-ddTHH:mm:ss)
// writes that track instead, in the device's GPS format (005_quaviVia/src/Extract/ExtractGps.cs), under the
// folder given (the data folder's DataGps path): its fixes from start to end, about 24 miles near 45.5, 9.2
// (the seeded location's circle) in four drives of up to 54.5 mph between three stops of five minutes.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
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
            if (fields.Length == 5)
            {
                WriteTrack(Path.Combine(folder, fields[1]), Date(fields[2]), Date(fields[3]), int.Parse(fields[4]));
                continue;
            }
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

    static DateTime Date(string text)
    {
        return DateTime.ParseExact(text, "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
    }

    static void WriteTrack(string path, DateTime start, DateTime end, int fixes)
    {
        // drive, stop, drive, stop, drive, stop, drive: lines of 120, spread over the fixes; a drive's speed (mph)
        // rises to its peak and falls, on its heading (degrees from north)
        int[] parts = { 23, 10, 23, 10, 22, 10, 22 };
        double[] peaks = { 54.5, 48, 50, 46 }, headings = { 40, 95, 20, 130 };
        double latitude = 45.5, longitude = 9.2, speed = 0, heading = 0;
        var lines = new StringBuilder();
        DateTime previous = start;
        for (int i = 0; i < fixes; i++)
        {
            int line = i * 120 / fixes, part = 0, first = 0;
            while (line >= first + parts[part]) first += parts[part++];
            double next = part % 2 == 1 ? 0 : Math.Round(peaks[part / 2] * Math.Sin(Math.PI * (line - first + 0.5) / parts[part]), 1);
            DateTime date = start.AddSeconds(Math.Round(i * (end - start).TotalSeconds / Math.Max(1, fixes - 1)));
            if (next != 0) heading = headings[part / 2] * Math.PI / 180;
            double km = (speed + next) / 2 * (date - previous).TotalHours * 1.609344;
            latitude += km * Math.Cos(heading) / 111.195;
            longitude += km * Math.Sin(heading) / (111.195 * Math.Cos(latitude * Math.PI / 180));
            lines.AppendFormat(CultureInfo.InvariantCulture, "{0:MMddyyyy|HH:mm:ss}|A|{1:0.000000}|{2:0.000000}|{3:0.0}\n", date, latitude, longitude, next);
            speed = next;
            previous = date;
        }
        File.WriteAllText(path, lines.ToString());
    }
}
