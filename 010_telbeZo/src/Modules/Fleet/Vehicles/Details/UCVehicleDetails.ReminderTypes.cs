/*
 * Nests a private four-value ReminderTypes enum inside the UCVehicleDetails partial class, visible
 * only within that class.
 */
using System.Windows.Forms;
using quaviVia;

namespace telbeZo.Modules.Fleet.Vehicles.Details
{
    public partial class UCVehicleDetails : UCInternal
    {
        private enum ReminderTypes
        {
            License,
            Inspection,
            FirstInsurance,
            SecondInsurance
        }
    }
}
