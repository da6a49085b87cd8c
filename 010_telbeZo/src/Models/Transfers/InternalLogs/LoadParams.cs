namespace telbeZo.Models.Transfers.InternalLogs
{
    /// <summary>
    /// Opens the internal logs of one device.
    /// </summary>
    class LoadParams
    {
        public int? deviceID { get; private set; }
        public string serialNumber { get; private set; }

        public LoadParams(string serialNumber)
        {
            this.serialNumber = serialNumber;
        }

        public LoadParams(int deviceID, string serialNumber)
        {
            this.deviceID = deviceID;
            this.serialNumber = serialNumber;
        }
    }
}
