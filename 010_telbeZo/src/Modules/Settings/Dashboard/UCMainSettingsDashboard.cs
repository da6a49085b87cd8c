/*
 * Runs a settings dashboard with two columns of navigation tiles around an embedded browser; some
 * tiles also show live status lines. The constructor disables tiles by permission, sets colors,
 * wires every tile click to one handler and subscribes to three model events. LoadData first
 * writes placeholder text into the status lines, points the browser at the settings page, then
 * awaits the model, whose events arrive at the Get… handlers. Those handlers format the event data
 * and pass it to ApplyTileElement, which rewrites a fixed element index on the matching tile.
 * OnDisposing removes the same three subscriptions.
 */
using DevExpress.XtraEditors;
using quaviVia.Controls;
using quaviVia.Settings;
using telbeZo.Common.WebBrowser;
using telbeZo.Models.Settings.Dashboard;
using telbeZo.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace telbeZo.Modules.Settings.Dashboard
{
    public partial class UCMainSettingsDashboard : UCStandard
    {
        /// <summary>
        /// Placeholder written into every status line before data arrives, giving text such as
        /// "Today: ... vehicles".
        /// </summary>
        const string loadingText = "...";
        private DashboardModel model;

        /// <summary>
        /// Picks which status line ApplyTileElement rewrites; the values are only compared for
        /// equality, never used as indexes.
        /// </summary>
        private enum ElementType
        {
            TransferTodayVehicles = 0,
            TransferLastWeekVehicles = 1,
            TransferTodayDevices = 2,
            TransferLastWeekDevices = 3,
            FreeSpace = 4,
            Wifi = 5,
            Backup = 6
        }

        /// <summary>
        /// Hands CreateModel&lt;DashboardModel&gt; to the base as a factory; the instance is
        /// fetched later with GetModel.
        /// </summary>
        public UCMainSettingsDashboard() : base(CreateModel<DashboardModel>)
        {
            this.InitializeComponent();
            base.Caption = "Settings";

            // Both tile controls allow a selected item, so clearing them here keeps any tile from
            // starting highlighted.
            this.tileControlLeft.SelectedItem = null;
            this.tileControlRight.SelectedItem = null;

            //Apply settings by permission type
            if (MainSettings.GetUserPermission(SoftwareModules.AdminSettings) == UserPermisionType.NoAccess)
            {
                // Only six of the eight tiles are disabled here; My Settings and Brivedor Settings
                // stay clickable.
                this.tileItemTransferVehicles.Enabled = false;
                this.tileItemTransferDevices.Enabled = false;
                this.tileItemConfigDevices.Enabled = false;
                this.tileItemRoutersSettings.Enabled = false;
                this.tileItemAdminSettings.Enabled = false;
                this.tileItemLoginHistory.Enabled = false;

                // Disabled tiles also get a fixed foreground color through ColorExt.GetHexaColor.
                this.tileItemTransferVehicles.AppearanceItem.Normal.ForeColor = quaviVia.Settings.ColorExt.GetHexaColor(Color.Empty, "BBBBBB");
                this.tileItemTransferDevices.AppearanceItem.Normal.ForeColor = quaviVia.Settings.ColorExt.GetHexaColor(Color.Empty, "BBBBBB");
                this.tileItemConfigDevices.AppearanceItem.Normal.ForeColor = quaviVia.Settings.ColorExt.GetHexaColor(Color.Empty, "BBBBBB");
                this.tileItemRoutersSettings.AppearanceItem.Normal.ForeColor = quaviVia.Settings.ColorExt.GetHexaColor(Color.Empty, "BBBBBB");
                this.tileItemAdminSettings.AppearanceItem.Normal.ForeColor = quaviVia.Settings.ColorExt.GetHexaColor(Color.Empty, "BBBBBB");
                this.tileItemLoginHistory.AppearanceItem.Normal.ForeColor = quaviVia.Settings.ColorExt.GetHexaColor(Color.Empty, "BBBBBB");
            }

            //Tile Items - Style
            this.tileItemTransferVehicles.AppearanceItem.Normal.BackColor = quaviVia.Settings.ColorExt.GetHexaColor(Color.Empty, "999933");
            // Background colors are set for all eight tiles whatever the permission.
            this.tileItemTransferDevices.AppearanceItem.Normal.BackColor = quaviVia.Settings.ColorExt.GetHexaColor(Color.Empty, "663399");
            this.tileItemConfigDevices.AppearanceItem.Normal.BackColor = quaviVia.Settings.ColorExt.GetHexaColor(Color.Empty, "0E8699");
            this.tileItemRoutersSettings.AppearanceItem.Normal.BackColor = quaviVia.Settings.ColorExt.GetHexaColor(Color.Empty, "CC6633");
            this.tileItemMySettings.AppearanceItem.Normal.BackColor = quaviVia.Settings.ColorExt.GetHexaColor(Color.Empty, "203C62");
            this.tileItemAdminSettings.AppearanceItem.Normal.BackColor = quaviVia.Settings.ColorExt.GetHexaColor(Color.Empty, "7E4E45");
            this.tileItemLoginHistory.AppearanceItem.Normal.BackColor = quaviVia.Settings.ColorExt.GetHexaColor(Color.Empty, "225A46");
            this.tileItemBrivedorSettings.AppearanceItem.Normal.BackColor = quaviVia.Settings.ColorExt.GetHexaColor(Color.Empty, "B3B3B3");
            //Event Handlers
            this.tileItemTransferVehicles.ItemClick += TileItem_ItemClick;
            // Every tile shares one click handler, which tells them apart by reference.
            this.tileItemTransferDevices.ItemClick += TileItem_ItemClick;
            this.tileItemConfigDevices.ItemClick += TileItem_ItemClick;
            this.tileItemRoutersSettings.ItemClick += TileItem_ItemClick;
            this.tileItemMySettings.ItemClick += TileItem_ItemClick;
            this.tileItemAdminSettings.ItemClick += TileItem_ItemClick;
            this.tileItemLoginHistory.ItemClick += TileItem_ItemClick;
            this.tileItemBrivedorSettings.ItemClick += TileItem_ItemClick;

            //Brivedor settings only for Brivedor users on a base station
            if (GlobalSettings.C_IS_BASE_STATION)
            {
                // On a base station the tile shows only for that account type; anywhere else it is
                // always hidden.
                this.tileItemBrivedorSettings.Visible = MainSettings.UserAccountType == UserAccountType.BrivedorUser;
            }
            else
            {
                this.tileItemBrivedorSettings.Visible = false;
            }
            //MODEL
            this.model = base.GetModel<DashboardModel>();
            // Handlers are attached before LoadData awaits the model, so the first results reach
            // the tiles.
            this.model.OnGetTotalsTransfersVehicles += GetTotalsTransfersVehicles;
            this.model.OnGetTotalsTransfersDevices += GetTotalsTransfersDevices;
            this.model.OnGetBaseStationInfo += GetBaseStationInfo;

            this.layoutControlItemBrowser.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Order matters: placeholders go in first so that stale or designer text is replaced
        /// before the awaited load raises the events that fill in real values.
        /// </summary>
        protected override async void LoadData()
        {
            this.InitTileElements();

            //Set URL Web Browser Brivedor
            this.uWebBrowser.Navigate(quaviVia.Settings.GlobalSettings.C_LINK_WELVOVIA + "/settings.php");

            await this.model.LoadDataAsync(null);
        }
        protected async override void ReloadData()
        {
            // Unlike LoadData, this does not reset the placeholders, so old values stay visible
            // until the model's events replace them.
            await model.LoadDataAsync(null);
        }
        protected override void OnDisposing()
        {
            // Detaches the same three handlers added in the constructor, so the model no longer
            // refers to this control after disposal.
            this.model.OnGetTotalsTransfersVehicles -= GetTotalsTransfersVehicles;
            this.model.OnGetTotalsTransfersDevices -= GetTotalsTransfersDevices;
            this.model.OnGetBaseStationInfo -= GetBaseStationInfo;
            base.OnDisposing();
        }

        #region Tiles
        void InitTileElements()
        {
            // Covers all seven ElementType values, resetting every status line.
            ApplyTileElement(ElementType.TransferTodayVehicles, loadingText);
            ApplyTileElement(ElementType.TransferLastWeekVehicles, loadingText);
            ApplyTileElement(ElementType.TransferTodayDevices, loadingText);
            ApplyTileElement(ElementType.TransferLastWeekDevices, loadingText);
            ApplyTileElement(ElementType.FreeSpace, loadingText);
            ApplyTileElement(ElementType.Wifi, loadingText);
            ApplyTileElement(ElementType.Backup, loadingText);
        }
        /// <summary>
        /// Element indexes depend on the designer order: element 0 of each tile is its title,
        /// transfer tiles have status lines at 1 and 2, and the admin tile at 1, 2 and 3. Adding or
        /// reordering elements in the designer shifts these. An unknown type changes nothing.
        /// </summary>
        void ApplyTileElement(ElementType type, string value)
        {
            if (type == ElementType.TransferTodayVehicles || type == ElementType.TransferLastWeekVehicles)
            {
                if (type == ElementType.TransferTodayVehicles)
                {
                    // For example a value of "5" gives "Today: 5 vehicles".
                    this.tileItemTransferVehicles.Elements[1].Text = "Today: " + value + " vehicles";
                }
                else if (type == ElementType.TransferLastWeekVehicles)
                {
                    this.tileItemTransferVehicles.Elements[2].Text = "Last week: " + value + " vehicles";
                }
            }
            else if (type == ElementType.TransferTodayDevices || type == ElementType.TransferLastWeekDevices)
            {
                if (type == ElementType.TransferTodayDevices)
                {
                    this.tileItemTransferDevices.Elements[1].Text = "Today: " + value + " devices";
                }
                else if (type == ElementType.TransferLastWeekDevices)
                {
                    this.tileItemTransferDevices.Elements[2].Text = "Last week: " + value + " devices";
                }
            }
            else if (type == ElementType.FreeSpace || type == ElementType.Wifi || type == ElementType.Backup)
            {
                if (type == ElementType.FreeSpace)
                {
                    // The value already carries its unit; GetBaseStationInfo passes e.g. "12 GB"
                    // or "???".
                    this.tileItemAdminSettings.Elements[1].Text = "Free Space: " + value;
                }
                else if (type == ElementType.Wifi)
                {
                    // The value is "(ON)" or "(OFF)", giving e.g. "Wi-Fi Service: (ON)".
                    this.tileItemAdminSettings.Elements[2].Text = "Wi-Fi Service: " + value;
                }
                else if (type == ElementType.Backup)
                {
                    this.tileItemAdminSettings.Elements[3].Text = "Backup Events: " + value;
                }
            }
        }
        #endregion


        #region Handlers
        void GetTotalsTransfersVehicles(object sender, Models.Transfers.TotalArgs e)
        {
            // The lambda captures e, and all control updates happen inside it, handed to
            // SafeInvoke rather than run directly.
            Action safeAction = () =>
            {
                //Tiles
                this.ApplyTileElement(ElementType.TransferTodayVehicles, e.today.ToString());
                // Both counts come from one event, so today and last-week lines always update
                // together.
                this.ApplyTileElement(ElementType.TransferLastWeekVehicles, e.lastWeek.ToString());
            };
            this.SafeInvoke(safeAction);
        }
        void GetTotalsTransfersDevices(object sender, Models.Transfers.TotalArgs e)
        {
            Action safeAction = () =>
            {
                //Tiles
                this.ApplyTileElement(ElementType.TransferTodayDevices, e.today.ToString());
                // Same as the vehicles handler but for the devices tile.
                this.ApplyTileElement(ElementType.TransferLastWeekDevices, e.lastWeek.ToString());
            };
            this.SafeInvoke(safeAction);
        }
        void GetBaseStationInfo(object sender, telbeZo.Common.BaseStationInfo e)
        {
            Action safeAction = () =>
            {
                #region Variables
                string baseStationFreeSpace = string.Empty;
                string wifiServiceMessage;
                string backupEventsMessage;
                #endregion

                #region Rules
                // A missing free-space value shows "???" rather than a number.
                if (e.baseStationFreeSpaceGB.HasValue)
                {
                    // "N0" rounds to a whole number with group separators, e.g. 1234.6 becomes
                    // "1,235 GB" under an en-US culture.
                    baseStationFreeSpace = e.baseStationFreeSpaceGB.Value.ToString("N0") + " GB";
                }
                else
                {
                    baseStationFreeSpace = "???";
                }

                // Booleans become "(ON)" or "(OFF)" for the admin tile's status lines.
                wifiServiceMessage = (e.wifiServiceOn) ? "(ON)" : "(OFF)";

                backupEventsMessage = (e.backupEventsOn) ? "(ON)" : "(OFF)";
                #endregion

                #region Apply
                this.ApplyTileElement(ElementType.FreeSpace, baseStationFreeSpace);
                this.ApplyTileElement(ElementType.Wifi, wifiServiceMessage);
                this.ApplyTileElement(ElementType.Backup, backupEventsMessage);
                #endregion
            };
            this.SafeInvoke(safeAction);
        }
        void BrowserLoaded(bool loaded)
        {
            Action safeAction = () =>
            {
                // Shows the browser's layout item when loaded is true and hides it otherwise.
                this.layoutControlItemBrowser.Visibility = (loaded) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            };
            this.SafeInvoke(safeAction);
        }

        void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            #region Tiles
            //Fix tile item double selection (Left and right)
            if (sender is TileItem)
            {
                // The tiles live in two separate TileControls, each with its own selection, so
                // clicking one side clears the other's highlight.
                UnselectTileControl(sender as TileItem);
            }
            #endregion

            #region Options
            // Tiles are matched by reference in turn; a sender matching none opens nothing.
            if (sender.Equals(this.tileItemMySettings))
            {
                base.OpenSubModule(MainModule.SettingsStandard);
            }
            else if (sender.Equals(this.tileItemConfigDevices))
            {
                base.OpenSubModule(MainModule.SettingsDevicesConfig);
            }
            else if (sender.Equals(this.tileItemAdminSettings))
            {
                base.OpenSubModule(MainModule.SettingsAdmin);
            }
            else if (sender.Equals(this.tileItemRoutersSettings))
            {
                base.OpenSubModule(MainModule.SettingsRouters);
            }
            else if (sender.Equals(this.tileItemBrivedorSettings))
            {
                base.OpenSubModule(MainModule.SettingsBrivedor);
            }
            else if (sender.Equals(this.tileItemTransferVehicles))
            {
                // Both transfer tiles open the same sub-module; only the FleetType in LoadParams
                // differs.
                base.OpenSubModule(MainModule.TransferActivities, new telbeZo.Models.Transfers.LoadParams(FleetType.Vehicles));
            }
            else if (sender.Equals(this.tileItemTransferDevices))
            {
                base.OpenSubModule(MainModule.TransferActivities, new telbeZo.Models.Transfers.LoadParams(FleetType.Devices));
            }
            else if (sender.Equals(this.tileItemLoginHistory))
            {
                base.OpenSubModule(MainModule.LoginHistory);
            }
            #endregion
        }
        /// <summary>
        /// item.Group.Control is the TileControl owning the clicked tile; the opposite control's
        /// selection is cleared, and an item belonging to neither changes nothing.
        /// </summary>
        void UnselectTileControl(TileItem item)
        {
            //Left
            if (item.Group.Control.Equals(this.tileControlLeft))
            {
                // Assigning only when something is selected skips a needless set when the other
                // side is already clear.
                if (this.tileControlRight.SelectedItem != null) this.tileControlRight.SelectedItem = null;
            }
            //Right
            else if (item.Group.Control.Equals(this.tileControlRight))
            {
                if (this.tileControlLeft.SelectedItem != null) this.tileControlLeft.SelectedItem = null;
            }
        }
        #endregion
    }
}
