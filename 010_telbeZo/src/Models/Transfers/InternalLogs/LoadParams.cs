namespace telbeZo.Models.Transfers.InternalLogs
{
    /// <summary>
    /// Opens the internal logs of one device.
    /// </summary>
    class LoadParams
    {
        public string serialNumber { get; private set; }

        public LoadParams(string serialNumber)
        {
            this.serialNumber = serialNumber;
        }
    }
}
