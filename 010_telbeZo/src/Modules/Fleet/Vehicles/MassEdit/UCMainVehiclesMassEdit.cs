using System.Collections.Generic;
using System.Data;
using telbeZo.Models;

namespace telbeZo.Modules.Fleet.Vehicles.MassEdit
{
    /// <summary>
    /// Edits several vehicles at once (FleetVehiclesMassEdit); its parameter is the list of the
    /// vehicles' rows. Its caller, the vehicles dashboard, reloads when VehiclesSaved is raised.
    /// </summary>
    public class UCMainVehiclesMassEdit : UCStandard
    {
        internal delegate void OnVehiclesSaved();
        internal event OnVehiclesSaved VehiclesSaved;

        public UCMainVehiclesMassEdit()
            : base(CreateModel<BaseModel>)
        {
        }

        protected override void OnParentViewModelAttached()
        {
            base.OnParentViewModelAttached();
            var vehicles = GetModel<BaseModel>().Parameter as List<DataRow>;
            Caption = "Edit " + (vehicles == null ? 0 : vehicles.Count) + " vehicles";
        }
    }
}
