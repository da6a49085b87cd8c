using telbeZo.Models;
using telbeZo.Models.Fleet.Devices.Edit;

namespace telbeZo.Modules.Fleet.Devices.Edit
{
    /// <summary>
    /// Editor of an X device (FleetDeviceX1Edit). Its caller, the X devices dashboard, reloads its
    /// list when DeviceSaved is raised with the device's id.
    /// </summary>
    public class UCMainX1Edit : UCStandard
    {
        internal delegate void OnDeviceSaved(int? deviceID);
        internal event OnDeviceSaved DeviceSaved;

        public UCMainX1Edit()
            : base(CreateModel<BaseModel>)
        {
        }

        protected override void OnParentViewModelAttached()
        {
            base.OnParentViewModelAttached();
            var loadParams = GetModel<BaseModel>().Parameter as LoadParams;
            Caption = loadParams == null ? "Edit device" : "Edit device " + loadParams.serialNumber;
        }
    }
}
