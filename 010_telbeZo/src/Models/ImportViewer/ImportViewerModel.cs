/*
 * Facade for the import viewer screen. It owns an item source controller, a USB controller and an
 * event player, and exposes their events, data and actions. Event accessors and player setters
 * forward straight to those objects, so subscribers and controls attach to them directly. Loading
 * takes explicit paths, or falls back to the files found on the USB drive, and the source
 * controller builds the item list from them. Play routes an item by type to the event player, a
 * GPS submodule or a device log dialog. The import methods open a modal import dialog.
 */
using System;
using System.Collections.Generic;
using telbeZo.Common;
using telbeZo.Properties;
using quaviVia.Settings;
using System.Threading.Tasks;
using System.Linq;

namespace telbeZo.Models.ImportViewer
{
    public class ImportViewerModel : BaseModel
    {
        private ItemSourceController sourceController;
        private UsbController usbController;
        private Events.Player playerModel;

        /// <summary>
        /// The accessors add and remove handlers on the controller itself, so this model keeps no
        /// handler list of its own. The controller exists from construction on.
        /// </summary>
        internal event EventHandler<LoadingDataArgs> OnLoadingData
        {
            add { sourceController.OnLoadingData += value; }
            remove { sourceController.OnLoadingData -= value; }
        }

        internal event EventHandler<TotalItemsArgs> OnGetTotals
        {
            add { sourceController.OnGetTotals += value; }
            remove { sourceController.OnGetTotals -= value; }
        }

        internal event EventHandler<RefreshItemArgs> OnRefreshItems
        {
            add { sourceController.OnRefreshItems += value; }
            remove { sourceController.OnRefreshItems -= value; }
        }

        internal event EventHandler<UsbDetectionArgs> OnUsbDetected
        {
            add { usbController.OnUsbDetected += value; }
            remove { usbController.OnUsbDetected -= value; }
        }

        internal event EventHandler OnUsbNotFound
        {
            add { usbController.OnUsbNotFound += value; }
            remove { usbController.OnUsbNotFound -= value; }
        }

        /// <summary>
        /// Write-only. The value goes straight to the event player model.
        /// </summary>
        internal quaviVia.Player.PlayerControl Player_X1
        {
            set { playerModel.Player_X1 = value; }
        }

        internal quaviVia.Player.PlayerMap PlayerX1_Map
        {
            set { playerModel.PlayerX1_Map = value; }
        }

        internal quaviVia.Player.PlayerSpeed PlayerX1_Speed
        {
            set { playerModel.PlayerX1_Speed = value; }
        }

        internal quaviVia.Player.PlayerGforce PlayerX1_Gforce
        {
            set { playerModel.PlayerX1_Gforce = value; }
        }

        internal quaviVia.Player.PlayerInfo PlayerX1_Info
        {
            set { playerModel.PlayerX1_Info = value; }
        }

        internal SyncList<ItemSource> ItemDataSource
        {
            get { return sourceController.ItemDataSource; }
        }

        internal LoadParams LoadParams
        {
            get { return sourceController.LoadParams; }
        }

        internal string UsbDrive
        {
            get { return usbController.Drive; }
        }

        internal bool Loading
        {
            get { return sourceController.Loading; }
        }

        public ImportViewerModel()
        {
            // All three collaborators are created here, so the forwarding members above never see
            // null.
            sourceController = new ItemSourceController();
            usbController = new UsbController();
            playerModel = new Events.Player();
        }

        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            // A string array is treated as file paths. Any other argument, including null, loads
            // the USB items instead.
            string[] items = param as string[];
            if (items == null)
            {
                //load usb items
                items = usbController.ItemsPath.ToArray();
            }

            return await sourceController.Load(items, ParentControl);
        }

        protected override void OnDisposing()
        {
            // Both controllers are disposed before the base disposal runs.
            sourceController.Dispose();
            usbController.Dispose();
            base.OnDisposing();
        }

        internal void ScanUsb()
        {
            usbController.Scan();
        }

        internal void ReloadDataSource()
        {
            sourceController.ReloadSource();
        }

        internal bool ValidateItem(ItemSource item, out string error)
        {
            return sourceController.ValidateItem(item, out error);
        }

        internal void Play(ItemSource item)
        {
            if (item.ItemType == ItemType.Event)
                PlayEvent(item);

            else if (item.ItemType == ItemType.Gps)
                PlayGps(item);

            else if (item.ItemType == ItemType.DeviceLog)
                PlayDeviceLog(item);

            // Cleared for every item, including types that have no playback branch.
            item.ItemNew = false;
        }

        internal void DoImportItems(List<ItemSource> SelectedItems)
        {
            new Modules.ImportViewer.UCImportViewerPerform()
            {
                Items = SelectedItems,
                OnImportFinished = (sender, e) =>
                {
                    // Once the modal dialog reports completion, the list is refreshed and the
                    // totals are reloaded so both reflect the import.
                    sourceController.RefreshSource(false);
                    sourceController.LoadTotals();
                }
            }.ShowDialog();
        }

        internal void DoImportFiles(String[] SelectedFiles)
        {
            List<string> files = new List<string>();
            // Null means import everything found on the USB drive.
            if (SelectedFiles != null)
                files = SelectedFiles.ToList();
            else
                files = usbController.ItemsPath;

            new Modules.ImportViewer.UCImportViewerPerform() { Files = files }.ShowDialog();
        }

        private void PlayEvent(ItemSource item)
        {
            playerModel.LoadEvent_X1(item.FilePath, item.DeviceSerial, item.Vehicle, item.Driver, item.ItemName, item.StartDate, item.BrivedorID);
        }

        private void PlayGps(ItemSource item)
        {
            OpenSubModule(MainModule.GpsTrackerImportViewer, item);
        }

        private void PlayDeviceLog(ItemSource item)
        {
            Modules.ImportViewer.UCImportViewerDeviceLog DeviceLogForm = new Modules.ImportViewer.UCImportViewerDeviceLog
            {
                DeviceLog = item.DeviceLog
            };

            // The wait form is closed first so it is not left open while the modal dialog blocks.
            WaitManager.CloseForm();
            DeviceLogForm.ShowDialog();
        }
    }
}
