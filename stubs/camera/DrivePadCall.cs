// Stand-in for a dashcam calling a DrivePad (not the device's firmware): it calls the DrivePad's
// listening port and keeps the link while it is up, as a camera that joined the DrivePad's Wi-Fi
// network does; the DrivePad then opens its SSH session to this machine's address (the camera's side
// is the local OpenSSH server, whose user's home folder is the camera's storage). While it calls, it
// keeps the latest frame of each camera in the storage's stream folder (stream/0.jpg road,
// stream/1.jpg inside), drawn with the time, once a second.
//
//   camera.exe drivepad <host> <port> <storage folder>
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace CameraStandIn
{
    public static class DrivePadCall
    {
        public static int Run(string host, int port, string storage)
        {
            string streamFolder = Path.Combine(storage, "stream");
            Directory.CreateDirectory(streamFolder);
            using (TcpClient client = new TcpClient())
            {
                try
                {
                    client.Connect(host, port);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("camera: " + ex.Message);
                    return 1;
                }
                Console.WriteLine("camera: calling " + host + ":" + port);
                NetworkStream stream = client.GetStream();
                while (true)
                {
                    WriteFrame(streamFolder, 0, "ROAD");
                    WriteFrame(streamFolder, 1, "INSIDE");
                    // The DrivePad closes the link when it stops: a read then ends.
                    if (client.Client.Poll(1000000, SelectMode.SelectRead) && (client.Available == 0 || stream.Read(new byte[1024], 0, 1024) == 0))
                    {
                        Console.WriteLine("camera: link closed");
                        return 0;
                    }
                }
            }
        }

        private static void WriteFrame(string folder, int camera, string name)
        {
            using (Bitmap frame = new Bitmap(640, 360))
            using (Graphics g = Graphics.FromImage(frame))
            using (Font font = new Font(FontFamily.GenericSansSerif, 28))
            {
                g.Clear(camera == 0 ? Color.FromArgb(40, 70, 110) : Color.FromArgb(90, 60, 40));
                g.DrawString(name + " CAMERA", font, Brushes.White, 20, 20);
                g.DrawString(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), font, Brushes.Yellow, 20, 290);
                string temp = Path.Combine(folder, camera + ".tmp");
                frame.Save(temp, ImageFormat.Jpeg);
                File.Copy(temp, Path.Combine(folder, camera + ".jpg"), true);
                File.Delete(temp);
            }
        }
    }
}
