namespace quaviVia.DrivePad.BaseStation
{
    /// <summary>
    /// The base station's Wi-Fi access point and the address and mask the computer takes on it.
    /// </summary>
    public class ConnectionParams
    {
        public string apName;
        public string ip;
        public string mask;

        public ConnectionParams(string apName, string ip, string mask)
        {
            this.apName = apName;
            this.ip = ip;
            this.mask = mask;
        }
    }
}
