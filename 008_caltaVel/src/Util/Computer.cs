/*
 * Starts a hidden cmd running "shutdown -r -t 5", which reboots after five seconds, and returns
 * without waiting.
 */
using System.Diagnostics;

namespace caltaVel.Util {
    class Computer {
        public static void Restart()
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            startInfo.FileName = "cmd";
            startInfo.Arguments = "/C shutdown -r -t 5";

            Process.Start(startInfo);
        }
    }
}
