/*
 * Composes the main dashboard from six child models and exposes their total notifications through
 * forwarding events. The constructor creates each child. The load override starts every child load
 * and a base-station lookup together, then awaits and combines them. Disposal cascades to each
 * child after the base cleanup. Subscribers attach directly to a child's event, so results reach
 * them when the child raises it, not through this class.
 */
using System;
using System.Threading.Tasks;
using telbeZo.Models.Alerts;

namespace telbeZo.Models.Dashboard {
    public partial class DashboardModel : BaseModel {
        internal event EventHandler<Common.BaseStationInfo> OnGetBaseStationInfo; 
        public DashboardModel() {
            eventsModel = new Events.EventsModel();
            vehiclesModel = new Fleet.Vehicles.Dashboard.VehiclesDasboardModel();
            usersModel = new Fleet.Users.Dashboard.UsersDashboardModel();
            x1Model = new Fleet.Devices.Dashboard.DevicesDashboardModel();
            d4Model = new Fleet.DevicesD4.Dashboard.DevicesDashboardModel();
            alertsModel = new AlertsModel();
        }
        protected override async Task<bool> LoadingDataAsync(object param = null) {
            bool isLoad = true;
            // All six loads are started before any await, so they run concurrently; awaiting one
            // at a time below only orders the result checks.
            var eventsTask = eventsModel.LoadInDashboard();
            var vehiclesTask = vehiclesModel.LoadInDashboard();
            var usersTask = usersModel.LoadInDashboard();
            var x1Task = x1Model.LoadInDashboard();
            var d4Task = d4Model.LoadInDashboard();
            var alertsTask = alertsModel.LoadInDashboard();
            // The returned task is discarded, so the load result never waits on the base-station
            // lookup; its outcome arrives only through OnGetBaseStationInfo.
            GetBaseStationInfo();
            // Any false from these five children makes the whole load false, e.g. true, false,
            // true, true, true gives false.
            isLoad &= await eventsTask;
            isLoad &= await vehiclesTask;
            isLoad &= await usersTask;
            isLoad &= await x1Task;
            isLoad &= await d4Task;
            // The alerts load is waited for, but its result does not count toward isLoad.
            await alertsTask;
            return isLoad;
        }
        protected override void OnDisposing() {
            // The base cleanup runs first, then each child in the order it was created.
            base.OnDisposing();
            eventsModel.Dispose();
            vehiclesModel.Dispose();
            usersModel.Dispose();
            x1Model.Dispose();
            d4Model.Dispose();
            alertsModel.Dispose();
        }
    }
    public partial class DashboardModel : BaseModel {
        //#vehicle
        internal event EventHandler<Fleet.Vehicles.Dashboard.TotalArgs> OnGetTotalVehicles {
            add {
                vehiclesModel.OnGetTotals += value;
            }
            remove {
                vehiclesModel.OnGetTotals -= value;
            }
        }
        //#user
        internal event EventHandler<Fleet.Users.Dashboard.TotalArgs> OnGetTotalUsers {
            add {
                usersModel.OnGetTotals += value;
            }
            remove {
                usersModel.OnGetTotals -= value;
            }
        }
        //#device x1
        internal event EventHandler<Fleet.Devices.Dashboard.TotalArgs> OnGetTotalX1 {
            add {
                x1Model.OnGetTotals += value;
            }
            remove {
                x1Model.OnGetTotals -= value;
            }
        }
        //#device d4
        internal event EventHandler<Fleet.DevicesD4.Dashboard.TotalArgs> OnGetTotalD4 {
            add {
                d4Model.OnGetTotals += value;
            }
            remove {
                d4Model.OnGetTotals -= value;
            }
        }
        //#Alerts
        internal event EventHandler<Alerts.TotalArgs> OnGetTotalAlerts {
            add {
                alertsModel.OnGetTotals += value;
            }
            remove {
                alertsModel.OnGetTotals -= value;
            }
        }
        //private
        #region Fields
        Events.EventsModel eventsModel;
        Fleet.Vehicles.Dashboard.VehiclesDasboardModel vehiclesModel;
        Fleet.Users.Dashboard.UsersDashboardModel usersModel;
        Fleet.Devices.Dashboard.DevicesDashboardModel x1Model;
        Fleet.DevicesD4.Dashboard.DevicesDashboardModel d4Model;
        AlertsModel alertsModel;
        #endregion
    }
    public partial class DashboardModel : BaseModel {
        /// <summary>
        /// Runs the lookup inside a started task and raises OnGetBaseStationInfo there, so handlers
        /// may run off the caller's thread; nothing is raised when no handler is attached.
        /// </summary>
        Task GetBaseStationInfo() {
            var task = Task.Factory.StartNew(() => {
                var result = Common.CommonDashboard.GetBaseStationInfo();
                if (OnGetBaseStationInfo != null) {
                    OnGetBaseStationInfo(this, result);
                }
            });
            return task;
        }
    }
}
