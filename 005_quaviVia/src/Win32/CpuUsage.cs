using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace quaviVia.Win32
{
    public static class CpuUsage
    {
        /// <summary>
        /// CPU use in percent of the whole machine by the processes of that name, measured over half a
        /// second; -1 with the reason in errors when it cannot be measured.
        /// </summary>
        public static int GetCpuUsage(string processName, out string errors)
        {
            errors = string.Empty;
            try
            {
                Process[] processes = Process.GetProcessesByName(processName);
                if (processes.Length == 0)
                {
                    errors = "Process not found: " + processName;
                    return -1;
                }

                TimeSpan startCpu = TotalProcessorTime(processes);
                Stopwatch watch = Stopwatch.StartNew();
                Thread.Sleep(500);
                foreach (Process process in processes)
                    process.Refresh();
                TimeSpan usedCpu = TotalProcessorTime(processes) - startCpu;

                double percent = usedCpu.TotalMilliseconds / (watch.Elapsed.TotalMilliseconds * Environment.ProcessorCount) * 100;
                return (int)Math.Round(Math.Max(0, Math.Min(100, percent)));
            }
            catch (Exception ex)
            {
                errors = ex.Message;
                return -1;
            }
        }

        private static TimeSpan TotalProcessorTime(Process[] processes)
        {
            return new TimeSpan(processes.Sum(p => p.TotalProcessorTime.Ticks));
        }
    }
}
