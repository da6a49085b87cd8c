/*
 * The control pairs a column of four wide count tiles with an embedded browser, and the tile
 * counts are filled from a shared DashboardModel. The constructor wires one click handler to every
 * tile and subscribes four model events. LoadData resets the counts to a placeholder, points the
 * browser at the fleet page, then awaits the model load, while ReloadData only awaits the load.
 * Each model event handler hands its two text updates to ControlExt.SafeInvoke, which calls
 * ApplyTileElement. OnDisposing detaches the same four handlers before the base cleanup runs.
 */
namespace telbeZo.Modules.Fleet.Dashboard
{
    using telbeZo.Common.WebBrowser;
    using quaviVia.Settings;
    using telbeZo.Models.Fleet.Dashboard;
    using System;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class UCMainFleetDashboard : UCStandard
    {
        /// <summary>
        /// Shown in every count line until the model reports a value, so a line reads "All: ..."
        /// while loading.
        /// </summary>
        const string loadingText = "...";
        private DashboardModel model;

        public UCMainFleetDashboard() : base(CreateModel<DashboardModel>) 
        {
            InitializeComponent();

            // propiedades de estilo
            Caption = "Fleet Manager";

            // AllowSelectedItem is enabled in the designer, so clearing the selection here keeps
            // every tile unhighlighted when the control first shows.
            tileControl.SelectedItem = null;

            // These colors replace the back colors the designer assigns to the tiles.
            tileItemVehicles.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "999933");
            tileItemDrivers.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "663399");
            tileItemX1.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "0E8699");
            tileItemD4.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "CC6633");

            // All four tiles share one handler, which tells them apart by sender.
            tileItemVehicles.ItemClick += TileItem_ItemClick;
            tileItemDrivers.ItemClick += TileItem_ItemClick;
            tileItemX1.ItemClick += TileItem_ItemClick;
            tileItemD4.ItemClick += TileItem_ItemClick;

            // The handlers attached here must match the detach list in OnDisposing, or the model
            // keeps a reference to this control after disposal.
            model = GetModel<DashboardModel>();
            model.OnGetTotalVehicles += GetTotalVehicles;
            model.OnGetTotalUsers += GetTotalUsers;
            model.OnGetTotalX1 += GetTotalX1;
            model.OnGetTotalD4 += GetTotalD4;

            layoutControlItemBrowser.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// The tiles are reset to the placeholder before the load starts, so no stale counts show
        /// while it runs. The counts come back through the model events rather than through a
        /// return value.
        /// </summary>
        protected override async void LoadData()
        {
            InitTileElements();

            uWebBrowser.Navigate(GlobalSettings.C_LINK_WELVOVIA + "/fleet.php");

            await model.LoadDataAsync();
        }

        /// <summary>
        /// Unlike LoadData, the current counts stay on screen until new ones arrive, and the
        /// browser is not navigated again.
        /// </summary>
        protected override async void ReloadData()
        {
            await model.LoadDataAsync();
        }

        protected override void OnDisposing()
        {
            model.OnGetTotalVehicles -= GetTotalVehicles;
            model.OnGetTotalUsers -= GetTotalUsers;
            model.OnGetTotalX1 -= GetTotalX1;
            model.OnGetTotalD4 -= GetTotalD4;
            base.OnDisposing();
        }

        private void InitTileElements()
        {
            ApplyTileElement(ElementType.VehiclesAll, loadingText);
            ApplyTileElement(ElementType.VehiclesOverdue, loadingText);
            ApplyTileElement(ElementType.PersonnelAll, loadingText);
            ApplyTileElement(ElementType.Drivers, loadingText);
            ApplyTileElement(ElementType.X1All, loadingText);
            ApplyTileElement(ElementType.X1Unassigned, loadingText);
            ApplyTileElement(ElementType.D4All, loadingText);
            ApplyTileElement(ElementType.D4Unassigned, loadingText);
        }

        /// <summary>
        /// Index 1 of a tile's elements is the "All" line and index 2 is its second count line,
        /// which matches the order the designer adds them, with index 0 as the caption and image.
        /// For example, X1Unassigned with "3" sets tileItemX1.Elements[2] to "Unassigned: 3". A
        /// type that matches no branch changes nothing.
        /// </summary>
        private void ApplyTileElement(ElementType type, string value)
        {
            if (type == ElementType.VehiclesAll || type == ElementType.VehiclesOverdue)
            {
                if (type == ElementType.VehiclesAll)
                    tileItemVehicles.Elements[1].Text = "All: " + value;
                else if (type == ElementType.VehiclesOverdue)
                        tileItemVehicles.Elements[2].Text = "Overdue: " + value;
            }
            else if(type == ElementType.PersonnelAll || type == ElementType.Drivers)
            {
                if (type == ElementType.PersonnelAll)
                    tileItemDrivers.Elements[1].Text = "All: " + value;
                else
                    if (type == ElementType.Drivers)
                        tileItemDrivers.Elements[2].Text = "Drivers: " + value;
            }
            else if(type == ElementType.X1All || type == ElementType.X1Unassigned)
            {
                if (type == ElementType.X1All)
                    tileItemX1.Elements[1].Text = "All: " + value;
                else
                    if (type == ElementType.X1Unassigned)
                        tileItemX1.Elements[2].Text = "Unassigned: " + value;
            }
            else if(type == ElementType.D4All || type == ElementType.D4Unassigned)
            {
                if (type == ElementType.D4All)
                    tileItemD4.Elements[1].Text = "All: " + value;
                else
                    if (type == ElementType.D4Unassigned)
                        tileItemD4.Elements[2].Text = "Unassigned: " + value;
            }
        }

        /// <summary>
        /// Both tile updates for one event are wrapped in a single action and passed to
        /// ControlExt.SafeInvoke with this control.
        /// </summary>
        private void GetTotalVehicles(object sender, Models.Fleet.Vehicles.Dashboard.TotalArgs e)
        {
            Action action = () =>
            {
                ApplyTileElement(ElementType.VehiclesAll, e.all.ToString());
                ApplyTileElement(ElementType.VehiclesOverdue, e.overdue.ToString());
            };

            ControlExt.SafeInvoke(this, action);
        }

        private void GetTotalUsers(object sender, Models.Fleet.Users.Dashboard.TotalArgs e)
        {
            Action action = () =>
            {
                ApplyTileElement(ElementType.PersonnelAll, e.all.ToString());
                ApplyTileElement(ElementType.Drivers, e.drivers.ToString());
            };

            ControlExt.SafeInvoke(this, action);
        }

        private void GetTotalX1(object sender, Models.Fleet.Devices.Dashboard.TotalArgs e)
        {
            Action action = () =>
            {
                ApplyTileElement(ElementType.X1All, e.all.ToString());
                ApplyTileElement(ElementType.X1Unassigned, e.unassigned.ToString());
            };

            ControlExt.SafeInvoke(this, action);
        }

        private void GetTotalD4(object sender, Models.Fleet.DevicesD4.Dashboard.TotalArgs e)
        {
            Action action = () =>
            {
                ApplyTileElement(ElementType.D4All, e.all.ToString());
                ApplyTileElement(ElementType.D4Unassigned, e.unassigned.ToString());
            };

            ControlExt.SafeInvoke(this, action);
        }

        /// <summary>
        /// The browser's layout item is hidden when loaded is false and shown otherwise. The
        /// constructor makes it visible at the start.
        /// </summary>
        private void BrowserLoaded(bool loaded)
        {
            Action action = () =>
            {
                layoutControlItemBrowser.Visibility = loaded ? LayoutVisibility.Always : LayoutVisibility.Never;
            };

            ControlExt.SafeInvoke(this, action);
        }

        private void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            // The sender is compared with each tile field in turn, so a click from any other item
            // opens nothing.
            if (sender.Equals(tileItemVehicles))
            {
                OpenSubModule(MainModule.FleetVehicles);
            }
            else if (sender.Equals(tileItemDrivers))
            {
                OpenSubModule(MainModule.FleetUsers);
            }
            else if (sender.Equals(tileItemX1))
            {
                OpenSubModule(MainModule.FleetDevicesX1);
            }
            else if (sender.Equals(tileItemD4))
            {
                OpenSubModule(MainModule.FleetDevicesD4);
            }
        }

        /// <summary>
        /// Each value names one count line, and the values come in pairs for the tiles in this
        /// order: Vehicles, Drivers, X1 and D4.
        /// </summary>
        enum ElementType
        {
            VehiclesAll,
            VehiclesOverdue,
            PersonnelAll,
            Drivers,
            X1All,
            X1Unassigned,
            D4All,
            D4Unassigned
        }
    }
}
