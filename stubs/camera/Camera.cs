// Stand-in for a Wi-Fi dashcam (not the device's firmware): it connects to the WiFi service's
// transfer port like a camera joining the router, then answers the file protocol that
// quaviVia.Wifi.WlanFileInterface speaks, serving a local folder as the camera's file system
// (the SD card lives under /var/ftp/mnt/, /mnt/sdcard/ or /mnt/media_rw/storage/ by device type).
//
//   camera.exe <host> <port> <root folder> [serial] [firmware] [device type] [key=value ...]
//
// key=value pairs are the camera's settings (Imei, Imsi, Msisdn...). It serves one session and exits.
//
//   camera.exe drivepad <host> <port> <storage folder>      calls a DrivePad instead (see DrivePadCall.cs)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace CameraStandIn
{
    public class Camera
    {
        private readonly string root;
        private readonly string serial;
        private readonly string firmware;
        private readonly int deviceType;
        private readonly Dictionary<string, string> settings;
        private string currentFolder = "/";
        private Socket socket;

        public Camera(string root, string serial, string firmware, int deviceType, Dictionary<string, string> settings)
        {
            this.root = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar);
            this.serial = serial;
            this.firmware = firmware;
            this.deviceType = deviceType;
            this.settings = settings;
        }

        public static int Main(string[] args)
        {
            if (args.Length == 4 && args[0] == "drivepad")
            {
                return DrivePadCall.Run(args[1], int.Parse(args[2]), args[3]);
            }
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: camera <host> <port> <root folder> [serial] [firmware] [device type] [key=value ...]");
                return 2;
            }
            Dictionary<string, string> settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string pair in args.Skip(6).Where(a => a.Contains("=")))
            {
                settings[pair.Substring(0, pair.IndexOf('='))] = pair.Substring(pair.IndexOf('=') + 1);
            }
            Camera camera = new Camera(args[2], args.Length > 3 ? args[3] : "CAM0000001", args.Length > 4 ? args[4] : "40.0",
                args.Length > 5 ? int.Parse(args[5]) : 3, settings);
            return camera.Run(args[0], int.Parse(args[1])) ? 0 : 1;
        }

        /// <summary>
        /// Connects and serves requests until the service says BYE or closes the link.
        /// </summary>
        public bool Run(string host, int port)
        {
            using (socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
                try
                {
                    socket.Connect(host, port);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("camera: " + ex.Message);
                    return false;
                }
                string line;
                while ((line = ReadLine()) != null)
                {
                    int space = line.IndexOf(' ');
                    string command = space < 0 ? line : line.Substring(0, space);
                    string[] args = space < 0 ? new string[0] : line.Substring(space + 1).Split('\t');
                    if (command == "BYE") break;
                    try
                    {
                        Serve(command, args);
                    }
                    catch (Exception ex)
                    {
                        Reply("ERR " + ex.Message);
                    }
                }
            }
            return true;
        }

        private void Serve(string command, string[] args)
        {
            switch (command)
            {
                case "TYPE": Reply("OK " + deviceType); break;
                case "FIRMWARE": Reply("OK " + firmware); break;
                case "KERNEL": Reply("OK " + Setting("Kernel", "1.0")); break;
                case "AOSP": Reply("OK " + Setting("Aosp", "1.0")); break;
                case "SERIAL": Reply("OK " + serial); break;
                case "GFORCE": Reply("OK " + Setting("GForce", "1.50")); break;
                case "THRESHOLDS": Reply("OK " + Setting("Thresholds", "10\t10\t0.500\t0.500")); break;
                case "AXES": Reply("OK " + Setting("Axes", "1\t1\t1")); break;
                case "APMAC": Reply("OK " + Setting("ApMac", "00:11:22:33:44:55")); break;
                case "NETSTATUS": Reply("OK " + Setting("NetStatus", "camera-ap\t[WPA2]\t2412\t80\t-40\t-90\t00:11:22:33:44:55\t1")); break;
                case "SDSTATUS": SdStatus(); break;
                case "SDVENDOR": Reply("OK " + Setting("SdVendor", "0x03")); break;
                case "SETTING": Reply("OK " + Setting(args[0], "")); break;
                case "DELAY":
                case "CONFIRM":
                case "PING":
                case "STOP":
                case "SCANDISK": Reply("OK"); break;
                case "FORMAT": Format(); break;
                case "CD": ChangeDirectory(args[0]); break;
                case "LIST": List(); break;
                case "EXISTS": Reply("OK " + (File.Exists(Local(args[0])) ? "1" : "0")); break;
                case "GET": Get(args[0]); break;
                case "PUT": Put(args[0], long.Parse(args[1], CultureInfo.InvariantCulture)); break;
                case "MOVE": Move(args[0], args[1]); break;
                case "DELETE": Delete(args[0]); break;
                case "REQUEST": Request(args[0], args.Length > 1 ? args[1] : string.Empty); break;
                default: Reply("ERR unknown command " + command); break;
            }
        }

        private string Setting(string key, string fallback)
        {
            string value;
            return settings.TryGetValue(key, out value) ? value : fallback;
        }

        private string SdCardFolder()
        {
            return Local(deviceType == 1 ? "/var/ftp/mnt/" : deviceType == 2 ? "/mnt/sdcard/" : "/mnt/media_rw/storage/");
        }

        private void SdStatus()
        {
            string folder = SdCardFolder();
            long usage = Directory.Exists(folder) ? new DirectoryInfo(folder).GetFiles("*", SearchOption.AllDirectories).Sum(f => f.Length) : 0;
            Reply("OK " + (Directory.Exists(folder) ? "0" : "2") + "\t0\t" + Setting("SdSize", "8589934592") + "\t" + usage);
        }

        private void Format()
        {
            string folder = SdCardFolder();
            foreach (string file in Directory.GetFiles(folder)) File.Delete(file);
            Reply("OK");
        }

        private void ChangeDirectory(string folder)
        {
            string next = folder.StartsWith("/") ? folder : currentFolder + folder;
            if (!next.EndsWith("/")) next += "/";
            if (!Directory.Exists(Local(next)))
            {
                Reply("ERR no such folder " + folder);
                return;
            }
            currentFolder = next;
            Reply("OK");
        }

        private void List()
        {
            FileInfo[] files = new DirectoryInfo(Local(currentFolder)).GetFiles().OrderBy(f => f.Name, StringComparer.Ordinal).ToArray();
            StringBuilder reply = new StringBuilder("OK " + files.Length + "\n");
            foreach (FileInfo file in files) reply.Append(file.Name + "\t" + file.Length + "\n");
            Send(Encoding.UTF8.GetBytes(reply.ToString()));
        }

        private void Get(string name)
        {
            string path = Local(name);
            if (!File.Exists(path))
            {
                Reply("ERR file not found " + name);
                return;
            }
            byte[] body = File.ReadAllBytes(path);
            Reply("OK " + body.Length);
            Send(body);
        }

        private void Put(string name, long length)
        {
            byte[] body = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = socket.Receive(body, read, (int)(length - read), SocketFlags.None);
                if (n == 0) throw new IOException("connection closed");
                read += n;
            }
            string path = Local(name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, body);
            Reply("OK");
        }

        private void Move(string from, string to)
        {
            string target = Local(to);
            if (to.EndsWith("/")) target = Path.Combine(target, Path.GetFileName(Local(from)));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            if (File.Exists(target)) File.Delete(target);
            File.Move(Local(from), target);
            Reply("OK");
        }

        private void Delete(string name)
        {
            string path = Local(name);
            if (File.Exists(path)) File.Delete(path);
            else if (Directory.Exists(path)) Directory.Delete(path);
            else
            {
                Reply("ERR file not found " + name);
                return;
            }
            Reply("OK");
        }

        // A video asked for by name: the name and size when the SD card holds it, else an empty name.
        // Asked for by date (no name), it is the recording (SERIAL_yyyyMMdd_HHmmss.*) that started last at
        // or before that time, within the 2 minutes a recording lasts.
        private void Request(string name, string date)
        {
            DateTime requested;
            if (name == string.Empty && DateTime.TryParseExact(date, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture,
                DateTimeStyles.None, out requested) && Directory.Exists(SdCardFolder()))
            {
                DateTime started = DateTime.MinValue;
                foreach (string file in Directory.GetFiles(SdCardFolder()))
                {
                    string[] parts = Path.GetFileNameWithoutExtension(file).Split('_');
                    DateTime start;
                    if (parts.Length == 3 && DateTime.TryParseExact(parts[1] + parts[2], "yyyyMMddHHmmss", CultureInfo.InvariantCulture,
                        DateTimeStyles.None, out start) && start <= requested && requested < start.AddMinutes(2) && start > started)
                    {
                        started = start;
                        name = Path.GetFileName(file);
                    }
                }
            }
            string path = Path.Combine(SdCardFolder(), name);
            if (name != string.Empty && File.Exists(path)) Reply("OK " + name + "\t" + new FileInfo(path).Length);
            else Reply("OK \t0");
        }

        // Maps a camera path (absolute, or relative to the current folder) into the root folder.
        private string Local(string name)
        {
            string cameraPath = name.StartsWith("/") ? name : currentFolder + name;
            string path = Path.GetFullPath(Path.Combine(root, cameraPath.TrimStart('/')));
            if (path != root && !path.StartsWith(root + Path.DirectorySeparatorChar))
                throw new IOException("outside the card: " + name);
            // The SD card is FAT: names match whatever their case.
            string folder = Path.GetDirectoryName(path);
            if (!File.Exists(path) && Directory.Exists(folder))
                path = Directory.GetFiles(folder).FirstOrDefault(f => string.Equals(f, path, StringComparison.OrdinalIgnoreCase)) ?? path;
            return path;
        }

        private string ReadLine()
        {
            List<byte> bytes = new List<byte>();
            byte[] one = new byte[1];
            try
            {
                while (true)
                {
                    if (socket.Receive(one, 0, 1, SocketFlags.None) == 0) return null;
                    if (one[0] == '\n') return Encoding.UTF8.GetString(bytes.ToArray());
                    bytes.Add(one[0]);
                }
            }
            catch (SocketException)
            {
                return null;
            }
        }

        private void Reply(string line)
        {
            Send(Encoding.UTF8.GetBytes(line + "\n"));
        }

        private void Send(byte[] bytes)
        {
            int sent = 0;
            while (sent < bytes.Length) sent += socket.Send(bytes, sent, bytes.Length - sent, SocketFlags.None);
        }
    }
}
