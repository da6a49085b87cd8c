namespace telbeZo.Models.DrivePad.DriverEdit
{
    /// <summary>
    /// A null driverID means a new driver. After the first successful save it holds the inserted
    /// ID.
    /// </summary>
    internal class LoadParams
    {
        #region Properties
        public int? driverID { get; private set; }

        public string driverName { get; private set; }
        #endregion

        #region Constructor
        /// <summary>
        /// The default form is used for creating a new driver, with an empty name.
        /// </summary>
        public LoadParams()
        {
            driverID = null;
            driverName = string.Empty;
        }

        public LoadParams(int driverID, string driverName)
        {
            this.driverID = driverID;
            this.driverName = driverName;
        }
        #endregion
    }
}
