using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.DrivePad.DeviceSelection
{
    /// <summary>
    /// Calls the database functions related to the device selection
    /// </summary>
    internal class DbDeviceSelection
    {
        #region Load

        /// <summary>
        /// Load device selection
        /// </summary>
        public static System.Threading.Tasks.Task<bool> LoadDeviceSelection(DataTable Source, List<object> DbList)
        {
            // Runs on another thread; the caller's continuation reports completion, not this
            // task's result.
            return BaseDb.LoadAsync("CC_DrivePad_DeviceSelection", Source, DbList);
        }
        #endregion
    }
}
