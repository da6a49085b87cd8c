using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace quaviVia.Extract
{
    /// <summary>
    /// Cuts a part out of a DVR recording with the DVR tool whose path the settings give.
    /// </summary>
    public static class ExtractAvi
    {
        public delegate void OnSplitAviFileHandler(int percent);

        /// <summary>
        /// Runs: exePath "videoPath" "outputFolder + eventName" startSecond endSecond. The tool
        /// writes its progress as a percentage per line on its output. Succeeds when the tool ends
        /// with 0 and the event file exists.
        /// </summary>
        public static bool SplitAviFile(string exePath, string videoPath, string outputFolder, string eventName, int startSecond, int endSecond, OnSplitAviFileHandler onProgress)
        {
            string eventPath = outputFolder + eventName;
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(exePath,
                    "\"" + videoPath + "\" \"" + eventPath + "\" " + startSecond.ToString() + " " + endSecond.ToString())
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardOutput = true
                };
                using (Process process = Process.Start(startInfo))
                {
                    string line;
                    while ((line = process.StandardOutput.ReadLine()) != null)
                    {
                        int percent;
                        if (onProgress != null && int.TryParse(line.Trim().TrimEnd('%'), NumberStyles.Integer, CultureInfo.InvariantCulture, out percent))
                        {
                            onProgress(Math.Max(0, Math.Min(100, percent)));
                        }
                    }
                    process.WaitForExit();
                    return process.ExitCode == 0 && File.Exists(eventPath);
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
