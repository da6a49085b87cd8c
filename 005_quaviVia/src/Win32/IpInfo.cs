/*
 * Finds a device's IP address from its MAC address by running arp -a and parsing the table it
 * prints. GetIpByMacAddress filters the entries from GetArpInfo, which splits GetARPResult's
 * output into lines and fields. The public Ping overloads repeat a single ICMP ping until it
 * succeeds or the retries run out.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;

namespace quaviVia.Win32
{
    public class IpInfo
    {
        public string macAddress { get; private set; }
        public string ipAddress { get; private set; }

        private IpInfo(string macAddress, string ipAddress)
        {
            this.macAddress = macAddress;
            this.ipAddress = ipAddress;
        }

        public static String GetIpByMacAddress(string macAddress)
        {
            try
            {
                // Matching ignores case but not separators: stored MACs have colons, so a dashed
                // argument finds nothing, and a null argument throws once any entry exists.
                List<IpInfo> arpInfos = IpInfo.GetArpInfo().Where(
                    arpInfo => arpInfo.macAddress.ToLowerInvariant() == macAddress.ToLowerInvariant()).ToList();

                // No match gives an empty string rather than null; with duplicate MACs the first
                // listed entry wins.
                if (arpInfos.Count() == 0)
                    return string.Empty;

                return arpInfos[0].ipAddress;
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }

        }

        public static List<IpInfo> GetArpInfo()
        {
            try
            {
                List<IpInfo> arpInfos = new List<IpInfo>();
                string arpResult = GetARPResult();
                
                // Splitting on both \r and \n leaves empty strings between each pair, which the
                // check below skips.
                foreach (string line in arpResult.Split(new char[] { '\n', '\r' }))
                {
                    if (!string.IsNullOrEmpty(line))
                    {
                        string[] pieces = line.Split(new char[] { ' ', '\t' });
                        // Runs of spaces or tabs leave empty pieces; dropping them turns a row of
                        // IP, MAC and type into three fields.
                        string[] trimmedPieces = pieces.Where(piece => !String.IsNullOrEmpty(piece)).ToArray();

                        // Rows with any other field count, such as headers, are dropped; the MAC's
                        // dashes become colons.
                        if (trimmedPieces.Length == 3)
                            arpInfos.Add(new IpInfo(trimmedPieces[1].Replace("-", ":"), trimmedPieces[0]));

                    }
                }
                return arpInfos;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static bool Ping(String ipAddress, int timeoutSeconds)
        {
            IPAddress ipAddressPing = null;

            // An unparsable or null string returns false without sending anything.
            try
            {
                ipAddressPing = IPAddress.Parse(ipAddress);
            }
            catch
            {
                return false;
            }
            
            return Ping(ipAddressPing, timeoutSeconds);
        }

        /// <summary>
        /// Each try waits up to a second for its reply. With timeoutSeconds 3 there is at most one
        /// first try plus three more, with a one-second sleep after each failure. Zero or a negative
        /// value means a single try.
        /// </summary>
        public static bool Ping(IPAddress ipAddress, int timeoutSeconds)
        {
            bool result = IpInfo.Ping(ipAddress);
            // With timeoutSeconds 3 the call can take about seven seconds: four one-second reply
            // waits and three one-second sleeps.
            int count = 1;
            
            while(!result && count <= timeoutSeconds) 
            {
                result = IpInfo.Ping(ipAddress);

                if (!result)
                {
                    Thread.Sleep(1000);
                    count++;
                }
            }
            
            return result;
        }

        private static string GetARPResult()
        {
            Process p = null;
            string output = string.Empty;

            try
            {
                // Redirecting standard output requires UseShellExecute false; CreateNoWindow keeps
                // arp's console hidden.
                p = Process.Start(new ProcessStartInfo("arp", "-a")
                {
                    CreateNoWindow = true,
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                });
                // ReadToEnd blocks until arp closes its output, so the text is complete before it
                // is returned.
                output = p.StandardOutput.ReadToEnd();
                p.Close();

                return output;
            }
            catch (Exception ex)
            {
                throw new Exception("Error Retrieving 'arp -a' results: " + ex.Message);
            }
            finally
            {
                if (p != null)
                    p.Close();
            }
        }

        private static bool Ping(IPAddress ipAddress)
        {
            try
            {
                Ping pingSender = new Ping();
                string data = "ping test";
                // A nine-byte ASCII payload, one byte per character of the text.
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                PingOptions pingOptions = new PingOptions
                {
                    DontFragment = true,
                };

                // The timeout is one second, matching the retry interval of the caller's loop.
                int timeout = 1000;
                PingReply reply = pingSender.Send(ipAddress, timeout, buffer, pingOptions);

                // Any other status, such as a timeout, gives false, and so does any exception.
                return reply.Status == IPStatus.Success;
            }
            catch
            {
                return false;
            }
        }
    }
}
