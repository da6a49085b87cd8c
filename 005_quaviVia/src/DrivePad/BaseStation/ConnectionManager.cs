// Stand-in: the DrivePad joined the base station's Wi-Fi access point through the Windows WLAN API
// (SimpleWifi), which doesn't exist under Mono. This manager looks for the access point among the
// computer's network interfaces: connected when one is up with the given address, else the access
// point is reported not found.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace quaviVia.DrivePad.BaseStation
{
    public class ConnectionManager : IDisposable
    {
        private ConnectionParams connectionParams;

        /// <summary>
        /// The access point's signal (0-100): without the WLAN API a network found counts as full
        /// signal; 0 while not connected.
        /// </summary>
        public uint SignalStrength { get; private set; }

        public event EventHandler<OperationAsyncArgs> Connected;

        public ConnectionManager(ConnectionParams connectionParams)
        {
            this.connectionParams = connectionParams;
        }

        /// <summary>
        /// Looks in the background for the access point's network; Connected gives the result.
        /// </summary>
        public void Connect()
        {
            Task.Factory.StartNew(() =>
            {
                OperationAsyncArgs result;
                try
                {
                    bool found = NetworkInterface.GetAllNetworkInterfaces()
                        // Linux gives its loopback no carrier state: "unknown" counts as up.
                        .Where(nic => nic.OperationalStatus == OperationalStatus.Up || nic.OperationalStatus == OperationalStatus.Unknown)
                        .SelectMany(nic => nic.GetIPProperties().UnicastAddresses)
                        .Any(address => address.Address.AddressFamily == AddressFamily.InterNetwork && address.Address.ToString() == connectionParams.ip);
                    result = found ? new OperationAsyncArgs(true, string.Empty, string.Empty)
                        : new OperationAsyncArgs(false, "Unable to connect to the access point", "The access point " + connectionParams.apName + " was not found");
                }
                catch (Exception ex)
                {
                    result = new OperationAsyncArgs(false, "Unable to connect to the access point", ex.Message);
                }
                SignalStrength = result.operationStatus ? 100u : 0u;
                if (Connected != null)
                {
                    Connected(this, result);
                }
            });
        }

        public void Dispose()
        {
            SignalStrength = 0;
        }
    }
}
