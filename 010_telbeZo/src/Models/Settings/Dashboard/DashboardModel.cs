/*
 * Loads the dashboard figures. Two TransferModels, one set to vehicles and one to devices, load
 * their totals side by side while base-station information is fetched on a separate task. Totals
 * reach callers through events forwarded to the inner models, and base-station info arrives
 * through OnGetBaseStationInfo. The load result reflects only the two transfer loads.
 */
using System;
using System.Threading.Tasks;
using quaviVia;
using telbeZo.Common;
using telbeZo.Models.Transfers;
using telbeZo.Models.Terminal;
using telbeZo.Models.Terminal.Main;

namespace telbeZo.Models.Settings.Dashboard
{
    public class DashboardModel : BaseModel
    {
        TransferModel transferModelVehicles;
        TransferModel transferModelDevices;

        /// <summary>
        /// Subscribing attaches the handler straight to the vehicle model's OnGetTotals, so that
        /// model raises it, not this one.
        /// </summary>
        internal event EventHandler<TotalArgs> OnGetTotalsTransfersVehicles
        {
            add { transferModelVehicles.OnGetTotals += value; }
            remove { transferModelVehicles.OnGetTotals -= value; }
        }

        internal event EventHandler<TotalArgs> OnGetTotalsTransfersDevices
        {
            add { transferModelDevices.OnGetTotals += value; }
            remove { transferModelDevices.OnGetTotals -= value; }
        }

        internal event EventHandler<BaseStationInfo> OnGetBaseStationInfo;

        public DashboardModel()
        {
            transferModelVehicles = new TransferModel();
            transferModelVehicles.loadParams = new LoadParams(FleetType.Vehicles);

            transferModelDevices = new TransferModel();
            transferModelDevices.loadParams = new LoadParams(FleetType.Devices);
        }

        protected async override Task<bool> LoadingDataAsync(object param = null)
        {
            // Both loads are started before either is awaited, so they overlap instead of running
            // one after the other; the result is true only when both report true.
            var taskVehicles = transferModelVehicles.LoadInDashboard();
            var taskDevices = transferModelDevices.LoadInDashboard();

            var task = GetBaseStationInfo();

            bool result1 = await taskVehicles;
            bool result2 = await taskDevices;

            return result1 && result2;
        }

        protected override void OnDisposing()
        {
            base.OnDisposing();
            transferModelVehicles.Dispose();
            transferModelDevices.Dispose();
        }

        private Task GetBaseStationInfo()
        {
            // Handlers run on whichever thread executes this task, not necessarily the caller's,
            // and the event is skipped when nobody has subscribed.
            var task = Task.Factory.StartNew(() =>
            {
                var result = CommonDashboard.GetBaseStationInfo();
                if (OnGetBaseStationInfo != null)
                    OnGetBaseStationInfo(this, result);
            });

            return task;
        }
    }
}
