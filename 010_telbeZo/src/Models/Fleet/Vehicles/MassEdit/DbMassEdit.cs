/*
 * Sends the caller's parameter list unchanged to the stored procedure CC_Vehicles_Mass_Update
 * through BaseDb.ExecuteNonQuery, returning its boolean result.
 */
using System.Collections.Generic;

namespace telbeZo.Models.Fleet.Vehicles.MassEdit
{
  class DbMassEdit
  {
    public static bool UpdateVehicles(List<object> DbList)
    {
      return BaseDb.ExecuteNonQuery("CC_Vehicles_Mass_Update", DbList);
    }
  }
}
