namespace quaviVia.Settings
{
    /// <summary>
    /// Explicit values start at 1, so 0 is not a defined status.
    /// </summary>
    public enum WiFiRequestStatus : int
    {
        /// <summary>
        /// Used when the transfer has not been started yet
        /// </summary>
        Pending = 1,

        /// <summary>
        /// Used when the transfer has been completed and all files were transfered
        /// Useful to be transfered whenever it's needed (for example when updating the device)
        /// </summary>
        Transferred = 2,

        /// <summary>
        /// Used when transfer was interrupted because user requested to stop the transfer
        /// </summary>
        Interrupted = 3,
        
        /// <summary>
        /// Used when transfer has timed out
        /// </summary>
        Failed = 4,

        /// <summary>
        /// Used when the request could not be sent to the device or its event was not found
        /// </summary>
        NotOk = 5,

        /// <summary>
        /// Used when the device did not find the requested file
        /// </summary>
        FileNotFound = 6,

        /// <summary>
        /// Used when the file was found and its event is already processed
        /// </summary>
        AvailableProccesed = 7,

        /// <summary>
        /// Used when the device found the file and it has to be downloaded
        /// </summary>
        FileFoundByDate = 8
    }
}
