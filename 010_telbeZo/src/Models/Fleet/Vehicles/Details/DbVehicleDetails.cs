/*
 * Fills the given table with vehicle details through BaseDb.LoadAsync, naming
 * CC_Vehicle_View_Details and passing the supplied parameters.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data;

namespace telbeZo.Models.Fleet.Vehicles.Details
{
    class DbVehicleDetails
    {
        public static Task<bool> LoadDetails(DataTable Table, List<object> DbList)
        {
            return BaseDb.LoadAsync("CC_Vehicle_View_Details", Table, DbList, true);
        }
    }
}
