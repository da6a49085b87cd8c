using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace telbeZo.Models.Fleet.Devices.Details {

    internal class DbDeviceDetails  {

        /// <summary>
        /// Fills Table from the details view using DbList as query parameters.
        /// </summary>
        public static Task<bool> LoadDetails(DataTable Table, List<object> DbList) {
            return BaseDb.LoadAsync("CC_Device_X1_View_Details", Table, DbList);
        }
        
    }

}
