/*
 * Combines four fleet dashboard sub-models (vehicles, users and two device models) behind one
 * BaseModel. Its total events pass each subscription straight to the matching sub-model, so a
 * handler receives that sub-model as the sender. A load starts all four sub-model loads and
 * succeeds only if all four succeed. Disposal releases all four after the base cleanup.
 */
using System;
using System.Threading.Tasks;

using telbeZo.Common;
using telbeZo.DataSets;

using DevExpress.XtraReports.UI;

using telbeZo.Models.Fleet.Vehicles.Dashboard;
using telbeZo.Models.Fleet.Users.Dashboard;
using telbeZo.Models.Fleet.Devices.Dashboard;
using telbeZo.Models.Fleet.DevicesD4.Dashboard;

namespace telbeZo.Models.Fleet.Dashboard
{
    public class DashboardModel : BaseModel
    {
        /// <summary>
        /// Add and remove act on vehiclesModel, which is created in the constructor, so the handler
        /// is stored there; the three events below follow the same pattern.
        /// </summary>
        internal event EventHandler<telbeZo.Models.Fleet.Vehicles.Dashboard.TotalArgs> OnGetTotalVehicles
        {
            add { vehiclesModel.OnGetTotals += value; }
            remove { vehiclesModel.OnGetTotals -= value; }
        }

        internal event EventHandler<telbeZo.Models.Fleet.Users.Dashboard.TotalArgs> OnGetTotalUsers
        {
            add { usersModel.OnGetTotals += value; }
            remove { usersModel.OnGetTotals -= value; }
        }

        internal event EventHandler<telbeZo.Models.Fleet.Devices.Dashboard.TotalArgs> OnGetTotalX1
        {
            add { x1Model.OnGetTotals += value; }
            remove { x1Model.OnGetTotals -= value; }
        }

        internal event EventHandler<telbeZo.Models.Fleet.DevicesD4.Dashboard.TotalArgs> OnGetTotalD4
        {
            add { d4Model.OnGetTotals += value; }
            remove { d4Model.OnGetTotals -= value; }
        }

        private VehiclesDasboardModel vehiclesModel;
        private UsersDashboardModel usersModel;
        private telbeZo.Models.Fleet.Devices.Dashboard.DevicesDashboardModel x1Model;
        private telbeZo.Models.Fleet.DevicesD4.Dashboard.DevicesDashboardModel d4Model;

        public DashboardModel() : base()
        {
            vehiclesModel = new VehiclesDasboardModel();
            usersModel = new UsersDashboardModel();
            x1Model = new telbeZo.Models.Fleet.Devices.Dashboard.DevicesDashboardModel();
            d4Model = new telbeZo.Models.Fleet.DevicesD4.Dashboard.DevicesDashboardModel();
        }

        /// <summary>
        /// All four LoadInDashboard tasks are created before any await, so the loads run at the
        /// same time. The awaits go in order, so if an earlier task throws, the later results are
        /// not awaited. Example: true, true, false, true gives false.
        /// </summary>
        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            Task<bool> vehiclesTask = vehiclesModel.LoadInDashboard();
            Task<bool> usersTask = usersModel.LoadInDashboard();
            Task<bool> x1Task = x1Model.LoadInDashboard();
            Task<bool> d4Task = d4Model.LoadInDashboard();

            bool VehiclesResult = await vehiclesTask;
            bool UsersResult = await usersTask;
            bool X1Result = await x1Task;
            bool D4Result = await d4Task;

            return VehiclesResult && UsersResult && X1Result && D4Result;
        }

        /// <summary>
        /// Base cleanup runs first, then each sub-model is disposed.
        /// </summary>
        protected override void OnDisposing()
        {
            base.OnDisposing();

            vehiclesModel.Dispose();
            usersModel.Dispose();
            x1Model.Dispose();
            d4Model.Dispose();
        }
    }
}
