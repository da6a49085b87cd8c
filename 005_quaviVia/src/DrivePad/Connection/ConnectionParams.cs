namespace quaviVia.DrivePad.Connection
{
    /// <summary>
    /// The device to link with and the network the computer offers it: the computer's address and
    /// mask on the camera's network and the port the camera calls back on; then the camera's session.
    /// </summary>
    public class ConnectionParams
    {
        public string deviceSerial;
        public string serverIP;
        public string mask;
        public int listenPort;
        public int? deviceID;
        public int? vehicleID;
        public string vehicleName;
        public string sshUser;
        public string sshPassword;
        public int sshPort = 22;

        public ConnectionParams(string deviceSerial, string serverIP, string mask, int listenPort, int? deviceID, int? vehicleID, string vehicleName)
        {
            this.deviceSerial = deviceSerial;
            this.serverIP = serverIP;
            this.mask = mask;
            this.listenPort = listenPort;
            this.deviceID = deviceID;
            this.vehicleID = vehicleID;
            this.vehicleName = vehicleName;
        }

        /// <summary>
        /// The camera's session: its user, password and SSH port.
        /// </summary>
        public void SetSession(string sshUser, string sshPassword, int sshPort)
        {
            this.sshUser = sshUser;
            this.sshPassword = sshPassword;
            this.sshPort = sshPort;
        }
    }
}
