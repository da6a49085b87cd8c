/*
 * Shows a dashboard of four tiles (events, devices, fleet, settings) beside an embedded web page,
 * and fills the tile text with counts that DashboardModel reports through events. The constructor
 * disables tiles by user permission, recolours them, and wires tile clicks, the model events and
 * the alert control. LoadData then writes "..." placeholders, points the browser at the dashboard
 * page, starts the frame animations one tile at a time on a background task, and asks the model to
 * load. Each model handler formats its numbers and passes them through SafeInvoke into
 * ApplyTileElement, which writes the same text into every frame of the matching tile. A tile click
 * picks a MainModule from the tile and its current frame tag, then raises LoadModule. A nonzero
 * unassigned-device count pops an alert, and its button opens the Alerts submodule.
 */
#region Using directives

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using telbeZo.Common;
using telbeZo.Models.Dashboard;
using telbeZo.Properties;
using DevExpress.XtraBars.Alerter;
using quaviVia.Settings;
using System.Drawing;
using DevExpress.Utils;

#endregion

namespace telbeZo.Modules.Dashboard
{
    public partial class UCMainDashboard : UCStandard
    {
        #region Private variables

        /// <summary>
        /// Placeholder written into every counter by InitTileElements, so old or designer-time
        /// numbers are not shown while the model is still loading.
        /// </summary>
        const string loadingText = "...";

        /// <summary>
        /// Fetched from the base class after it is built with the CreateModel&lt;DashboardModel&gt;
        /// factory; it is the only source of the numbers shown on the tiles.
        /// </summary>
        private DashboardModel model;

        /// <summary>
        /// Member names must match, ignoring case, the Tag strings the designer puts on the tile
        /// frames ("Events", "X1Devices", "D4Devices", "FleetVehicles", "FleetDrivers").
        /// GetMainModuleByTileAnimation parses those tags with Enum.TryParse, so renaming a member
        /// or a tag silently sends that click to MainModule.Unknown.
        /// </summary>
        private enum AnimationFramesType
        {
            Events = 0,
            X1Devices = 1,
            D4Devices = 2,
            FleetVehicles = 3,
            FleetDrivers = 4,
        }

        /// <summary>
        /// Used only as keys for ApplyTileElement; the numeric values are not element indices,
        /// since each branch there hard-codes its own index into the frame.
        /// </summary>
        private enum ElementType
        {
            EventsNew = 0,
            EventsIncidents = 1,
            EventsHighScores = 2,
            EventsReviewed = 3,
            EventsAll = 4,
            X1Devices = 5,
            X1DevicesUnassigned = 6,
            D4Devices = 7,
            D4DevicesUnassigned = 8,
            Vehicles = 9,
            Drivers = 10,
            VehiclesOverdue = 11,
            FreeSpace = 12,
            Wifi = 13,
            Backup = 14,
        }

        #endregion

        public UCMainDashboard()
            : base(CreateModel<DashboardModel>)
        {
            InitializeComponent();
            this.Caption = "Dashboard";
            this.tileControl.SelectedItem = null;

            // Every section counts as usable for any permission except NoAccess. The fleet
            // permission controls both the Devices and the Fleet tiles.
            bool eventsSec = (MainSettings.GetUserPermission(SoftwareModules.EventsPlayer) != UserPermisionType.NoAccess);
            bool fleetSec = (MainSettings.GetUserPermission(SoftwareModules.FleetManager) != UserPermisionType.NoAccess);
            bool settingsSec = (MainSettings.GetUserPermission(SoftwareModules.Settings) != UserPermisionType.NoAccess);

            if (!eventsSec)
            {
                this.tileItemEvents.Enabled = false;
                // Disabled tiles also get grey text so the user can see they are locked. The back
                // colours below are still applied to every tile.
                this.tileItemEvents.AppearanceItem.Normal.ForeColor =
                    ColorExt.GetHexaColor(new Color(), "BBBBBB");
            }

            if (!fleetSec)
            {
                this.tileItemDevices.Enabled = false;
                this.tileItemFleet.Enabled = false;

                this.tileItemDevices.AppearanceItem.Normal.ForeColor =
                    ColorExt.GetHexaColor(new Color(), "BBBBBB");
                this.tileItemFleet.AppearanceItem.Normal.ForeColor =
                    ColorExt.GetHexaColor(new Color(), "BBBBBB");
            }

            if (!settingsSec)
            {
                this.tileItemSettings.Enabled = false;
                this.tileItemSettings.AppearanceItem.Normal.ForeColor =
                    ColorExt.GetHexaColor(new Color(), "BBBBBB");
            }

            // These colours replace the back colours set in the designer, whatever the
            // permissions.
            this.tileItemEvents.AppearanceItem.Normal.BackColor =
                ColorExt.GetHexaColor(new Color(), "999933");
            this.tileItemDevices.AppearanceItem.Normal.BackColor =
                ColorExt.GetHexaColor(new Color(), "663399");
            this.tileItemFleet.AppearanceItem.Normal.BackColor =
                ColorExt.GetHexaColor(new Color(), "0E8699");
            this.tileItemSettings.AppearanceItem.Normal.BackColor =
                ColorExt.GetHexaColor(new Color(), "CC6633");

            // All four tiles share one handler, which tells them apart by sender.
            this.tileItemEvents.ItemClick += TileItem_ItemClick;
            this.tileItemDevices.ItemClick += TileItem_ItemClick;
            this.tileItemFleet.ItemClick += TileItem_ItemClick;
            this.tileItemSettings.ItemClick += TileItem_ItemClick;

            // The seven handlers added here are removed in OnDisposing. Any new model event
            // subscribed here needs a matching removal there.
            this.model = GetModel<DashboardModel>();
            this.model.OnGetTotalEvents += GetTotalEvents;
            this.model.OnGetTotalVehicles += GetTotalVehicles;
            this.model.OnGetTotalUsers += GetTotalUsers;
            this.model.OnGetTotalD4 += GetTotalD4;
            this.model.OnGetTotalX1 += GetTotalX1;
            this.model.OnGetTotalAlerts += GetTotalAlerts;
            this.model.OnGetBaseStationInfo += GetBaseStationInfo;

            // BrowserLoaded can later switch this item to Never; here it starts out visible.
            this.layoutControlItemBrowser.Visibility = LayoutVisibility.Always;

            this.alertControl.BeforeFormShow += AlertControl_BeforeFormShow;
            this.alertControl.ButtonClick += AlertControl_ButtonClick;

            // Keeps the frames still until LoadData starts them in a staggered order.
            this.tileControl.SuspendAnimation();
        }

        #region Public events

        /// <summary>
        /// Raised with the module chosen from a tile click. Nothing is raised when no one has
        /// subscribed.
        /// </summary>
        public delegate void LoadModuleHandler(MainModule selection);
        public event LoadModuleHandler LoadModule;

        #endregion

        #region UCBase methods

        /// <summary>
        /// The order matters: the placeholders go in before the model is asked for data, so each
        /// handler overwrites a "..." rather than a stale value. Animation is suspended again here
        /// so StartAnimation always begins from a stopped state. The browser page is the global
        /// link base plus "/dashboard.php".
        /// </summary>
        protected async override void LoadData()
        {
            this.tileControl.SuspendAnimation();

            InitTileElements();

            string accessControlCenterURL = GlobalSettings.C_LINK_WELVOVIA + "/dashboard.php";
            this.uWebBrowser.Navigate(accessControlCenterURL);
            StartAnimation();

            bool success = await this.model.LoadDataAsync();
        }

        /// <summary>
        /// Reloads only the model. The tiles keep their current text until the model handlers fire,
        /// and the animation and browser are left as they are.
        /// </summary>
        protected async override void ReloadData()
        {
            bool success = await this.model.LoadDataAsync();
        }

        /// <summary>
        /// Detaches the model handlers first, so a model that outlives this control does not call
        /// back into it. Then any alert forms this control still has open are closed.
        /// </summary>
        protected override void OnDisposing()
        {
            this.model.OnGetTotalEvents -= GetTotalEvents;
            this.model.OnGetTotalVehicles -= GetTotalVehicles;
            this.model.OnGetTotalUsers -= GetTotalUsers;
            this.model.OnGetTotalD4 -= GetTotalD4;
            this.model.OnGetTotalX1 -= GetTotalX1;
            this.model.OnGetTotalAlerts -= GetTotalAlerts;
            this.model.OnGetBaseStationInfo -= GetBaseStationInfo;

            base.OnDisposing();

            AlertManager.CloseForms(this.alertControl);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Resets every counter shown by the four tiles. FreeSpace needs both values, which gives
        /// "Free Space: ... of ...".
        /// </summary>
        private void InitTileElements()
        {
            this.ApplyTileElement(ElementType.EventsAll, loadingText);
            this.ApplyTileElement(ElementType.EventsNew, loadingText);
            this.ApplyTileElement(ElementType.EventsIncidents, loadingText);
            this.ApplyTileElement(ElementType.EventsHighScores, loadingText);
            this.ApplyTileElement(ElementType.EventsReviewed, loadingText);

            this.ApplyTileElement(ElementType.D4Devices, loadingText);
            this.ApplyTileElement(ElementType.D4DevicesUnassigned, loadingText);

            this.ApplyTileElement(ElementType.X1Devices, loadingText);
            this.ApplyTileElement(ElementType.X1DevicesUnassigned, loadingText);

            this.ApplyTileElement(ElementType.Drivers, loadingText);
            this.ApplyTileElement(ElementType.Vehicles, loadingText);
            this.ApplyTileElement(ElementType.VehiclesOverdue, loadingText);

            this.ApplyTileElement(ElementType.FreeSpace, loadingText, loadingText);
            this.ApplyTileElement(ElementType.Wifi, loadingText);
            this.ApplyTileElement(ElementType.Backup, loadingText);
           
        }

        /// <summary>
        /// Single-value form. The empty second value is read only by the FreeSpace branch.
        /// </summary>
        private void ApplyTileElement(ElementType type, string value)
        {
            this.ApplyTileElement(type, value, string.Empty);
        }

        /// <summary>
        /// For the events, devices and fleet tiles it walks every frame and sets the same element
        /// index in each, so the text is the same whichever frame is shown. The tile's own Elements
        /// collection is not touched for these tiles. Settings has no frames, so its Elements are
        /// written directly. Element 0 of the devices and fleet frames ("System", "Fleet") is never
        /// changed.
        /// </summary>
        private void ApplyTileElement(ElementType type, string value1, string value2)
        {
            //Events
            if (type == ElementType.EventsAll ||
                type == ElementType.EventsHighScores ||
                type == ElementType.EventsIncidents ||
                type == ElementType.EventsNew ||
                type == ElementType.EventsReviewed)
            {
                foreach (TileItemFrame frame in this.tileItemEvents.Frames)
                {
                    if (type == ElementType.EventsAll)
                    {
                        // The label depends on a user setting. With ShowLastWeekEventsByDefault
                        // off and value "12", it reads "Events: 12".
                        frame.Elements[0].Text = (MainSettings.ShowLastWeekEventsByDefault ? "Last Week Events: " : "Events: ") + value1;
                    }
                    else if (type == ElementType.EventsNew)
                    {
                        frame.Elements[1].Text = "New: " + value1;
                    }
                    else if (type == ElementType.EventsIncidents)
                    {
                        frame.Elements[2].Text = "Incidents: " + value1;
                    }
                    else if (type == ElementType.EventsHighScores)
                    {
                        frame.Elements[3].Text = "High Scores: " + value1;
                    }
                    else if (type == ElementType.EventsReviewed)
                    {
                        frame.Elements[4].Text = "Reviewed: " + value1;
                    }
                }
            }
            //Devices
            else if (type == ElementType.X1Devices || type == ElementType.X1DevicesUnassigned ||
                     type == ElementType.D4Devices || type == ElementType.D4DevicesUnassigned)
            {
                foreach (TileItemFrame frame in this.tileItemDevices.Frames)
                {
                    // Indices 3 and 4 hold the X counts and 1 and 2 the D4 counts in both device
                    // frames. Both "Unassigned" elements share a prefix and differ only by
                    // position.
                    if (type == ElementType.X1Devices)
                    {
                        frame.Elements[3].Text = "X Devices: " + value1;
                    }
                    else if (type == ElementType.X1DevicesUnassigned)
                    {
                        frame.Elements[4].Text = "Unassigned: " + value1;
                    }
                    else if (type == ElementType.D4Devices)
                    {
                        frame.Elements[1].Text = "D4 Devices: " + value1;
                    }
                    else if (type == ElementType.D4DevicesUnassigned)
                    {
                        frame.Elements[2].Text = "Unassigned: " + value1;
                    }
                }
            }
            //Fleet
            else if (type == ElementType.Vehicles || type == ElementType.Drivers || type == ElementType.VehiclesOverdue)
            {
                foreach (TileItemFrame frame in this.tileItemFleet.Frames)
                {
                    if (type == ElementType.Vehicles)
                    {
                        frame.Elements[2].Text = "Vehicles: " + value1;
                    }
                    else if (type == ElementType.Drivers)
                    {
                        frame.Elements[1].Text = "Drivers: " + value1;
                    }
                    else if (type == ElementType.VehiclesOverdue)
                    {
                        frame.Elements[3].Text = "Overdue: " + value1;
                    }
                }
            }
            //Settings
            else if (type == ElementType.FreeSpace || 
                     type == ElementType.Wifi || 
                     type == ElementType.Backup )
            {
                if (type == ElementType.FreeSpace)
                {
                    // value2 already carries its unit from GetBaseStationInfo. For example, free
                    // 120 and total 500 give "Free Space: 120 of 500 GB".
                    this.tileItemSettings.Elements[0].Text = "Free Space: " + value1 + " of " + value2;
                }
                else if (type == ElementType.Wifi)
                {
                    this.tileItemSettings.Elements[1].Text = "Wi-Fi Service: " + value1;
                }
                else if (type == ElementType.Backup)
                {
                    this.tileItemSettings.Elements[2].Text = "Backup Events: " + value1;
                }
            }
        }

        /// <summary>
        /// Runs on a background task so the sleeps do not block the UI. The tiles start about 1 s,
        /// 4 s and 7 s after the call, so their frames do not flip together. The settings tile has
        /// no frames and is not animated.
        /// </summary>
        private void StartAnimation()
        {
            Task.Factory.StartNew(() =>
            {
                Thread.Sleep(1000);
                this.StartAnimation(this.tileItemEvents, 9000);
                Thread.Sleep(3000);
                this.StartAnimation(this.tileItemDevices, 9000);
                Thread.Sleep(3000);
                this.StartAnimation(this.tileItemFleet, 9000);
            });
        }

        /// <summary>
        /// The start and the interval change go through SafeInvoke instead of touching the tile
        /// directly from the background task. The interval is set right after the animation starts,
        /// as 9000 ms between frames.
        /// </summary>
        private void StartAnimation(TileItem item, int newFrameAnimationInterval)
        {
            Action action = new Action(() =>
            {
                item.StartAnimation();
                item.FrameAnimationInterval = newFrameAnimationInterval;
            });
            this.SafeInvoke(action);
        }

        #endregion

        #region Model events

        /// <summary>
        /// Each handler builds its UI work as an action and hands it to SafeInvoke, because the
        /// model may raise these events off the UI thread. Each count becomes plain ToString text.
        /// </summary>
        private void GetTotalEvents(object sender, Models.Events.TotalEventArgs e)
        {
            Action action = new Action(() =>
            {
                ApplyTileElement(ElementType.EventsAll, e.allEvents.ToString());
                ApplyTileElement(ElementType.EventsNew, e.newEvents.ToString());
                ApplyTileElement(ElementType.EventsIncidents, e.incidents.ToString());
                ApplyTileElement(ElementType.EventsHighScores, e.highScores.ToString());
                ApplyTileElement(ElementType.EventsReviewed, e.reviewed.ToString());
            });
            this.SafeInvoke(action);
        }

        private void GetTotalD4(object sender, Models.Fleet.DevicesD4.Dashboard.TotalArgs e)
        {
            Action action = new Action(() =>
            {
                ApplyTileElement(ElementType.D4Devices, e.all.ToString());
                ApplyTileElement(ElementType.D4DevicesUnassigned, e.unassigned.ToString());
            });
            this.SafeInvoke(action);
        }

        private void GetTotalX1(object sender, Models.Fleet.Devices.Dashboard.TotalArgs e)
        {
            Action action = new Action(() =>
            {
                ApplyTileElement(ElementType.X1Devices, e.all.ToString());
                ApplyTileElement(ElementType.X1DevicesUnassigned, e.unassigned.ToString());
            });
            this.SafeInvoke(action);
        }

        private void GetTotalVehicles(object sender, Models.Fleet.Vehicles.Dashboard.TotalArgs e)
        {
            Action action = new Action(() =>
            {
                ApplyTileElement(ElementType.Vehicles, e.all.ToString());
                ApplyTileElement(ElementType.VehiclesOverdue, e.overdue.ToString());
            });
            this.SafeInvoke(action);
        }

        /// <summary>
        /// Only the driver count is shown from this event.
        /// </summary>
        private void GetTotalUsers(object sender, Models.Fleet.Users.Dashboard.TotalArgs e)
        {
            Action action = new Action(() =>
            {
                ApplyTileElement(ElementType.Drivers, e.drivers.ToString());
            });
            this.SafeInvoke(action);
        }

        /// <summary>
        /// An alert is shown only when the unassigned count is nonzero and the control sits in a
        /// form. Every report with a nonzero count shows a new alert, reloads included. The
        /// designer sets the alert to close on its own after 15000 ms.
        /// </summary>
        private void GetTotalAlerts(object sender, Models.Alerts.TotalArgs e)
        {
            Action action = new Action(() =>
            {
                if (e.devicesUnassigned != 0)
                {
                    Form parentForm = this.FindForm();
                    if (parentForm != null)
                    {
                        string title = "Critical Alerts";
                        string body = "You have " + e.devicesUnassigned.ToString() + " ";
                        body += "unasigned devices in the system" + Environment.NewLine;
                        body += "In order to be able to operate with the device (play events, review, etc) ";
                        body += "the device needs to be assigned to a vehicle." + Environment.NewLine;
                        AlertInfo info = new AlertInfo(title, body);
                        info.Image = Resources.section_alerts;
                        this.alertControl.Show(parentForm, info);
                    }
                }
            });
            this.SafeInvoke(action);
        }

        /// <summary>
        /// Gives every alert form a fixed 400x150 size, so the long body text fits. The designer
        /// turns word wrap off for that text.
        /// </summary>
        private void AlertControl_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            e.AlertForm.Size = new Size(400, 150);
        }

        private void AlertControl_ButtonClick(object sender, AlertButtonClickEventArgs e)
        {
            // The name matches the button added to alertControl in the designer. Open alert forms
            // are closed before the Alerts submodule opens, so they do not stay over it.
            if (e.Button.Name == "alertButtonAssignNow")
            {
                AlertManager.CloseForms(this.alertControl);

                //Open alerts submodule
                this.OpenSubModule(MainModule.Alerts);
            }
        }

        /// <summary>
        /// A null size shows "???" instead of a number. N0 rounds to whole numbers with culture
        /// grouping: 1234.6 becomes "1,235" under en-US, and total 500 becomes "500 GB".
        /// </summary>
        private void GetBaseStationInfo(object sender, BaseStationInfo e)
        {
            Action action = new Action(() =>
            {
                string freeSpaceGB = string.Empty;
                if (e.baseStationFreeSpaceGB != null)
                {
                    freeSpaceGB = ((double)e.baseStationFreeSpaceGB).ToString("N0");
                }
                else
                {
                    freeSpaceGB = "???";
                }

                string totalSpaceGB = string.Empty;
                if (e.baseStationTotalSpaceGB != null)
                {
                    totalSpaceGB = ((double)e.baseStationTotalSpaceGB).ToString("N0") + " GB";
                }
                else
                {
                    totalSpaceGB = "??? GB";
                }
                
                // The Wi-Fi and backup flags are shown as "(ON)" or "(OFF)" after the labels
                // written by ApplyTileElement.
                string wifiServiceOn = e.wifiServiceOn ? "(ON)" : "(OFF)" ;
                string backupEventsOn = e.backupEventsOn ? "(ON)" : "(OFF)" ;

                this.ApplyTileElement(ElementType.FreeSpace, freeSpaceGB, totalSpaceGB);
                this.ApplyTileElement(ElementType.Wifi, wifiServiceOn);
                this.ApplyTileElement(ElementType.Backup, backupEventsOn);

            });
            this.SafeInvoke(action);
        }

        /// <summary>
        /// Hides the browser item when loaded is false. Like the model handlers, it goes through
        /// SafeInvoke.
        /// </summary>
        private void BrowserLoaded(bool loaded)
        {
            Action action = new Action(() =>
            {
                this.layoutControlItemBrowser.Visibility = loaded ? LayoutVisibility.Always : LayoutVisibility.Never;
            });
            this.SafeInvoke(action);
        }

        #endregion

        #region Interface events

        /// <summary>
        /// The events, devices and fleet tiles route by whichever frame is current, so a click on
        /// the devices tile opens the X or the D4 module depending on the frame showing at that
        /// moment. Settings does not depend on a frame.
        /// </summary>
        private void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            if (this.LoadModule == null)
            {
                return;
            }

            MainModule module = MainModule.Unknown;

            if (sender.Equals(this.tileItemEvents))
            {
                module = GetMainModuleByTileAnimation(this.tileItemEvents);
            }
            else if (sender.Equals(this.tileItemDevices))
            {
                module = GetMainModuleByTileAnimation(this.tileItemDevices);
            }
            else if (sender.Equals(this.tileItemFleet))
            {
                module = GetMainModuleByTileAnimation(this.tileItemFleet);
            }
            else if (sender.Equals(this.tileItemSettings))
            {
                // On a base station, users with admin settings access get the admin settings
                // module. Everyone else, and every non-base-station install, gets the settings
                // dashboard.
                if (GlobalSettings.C_IS_BASE_STATION)
                {
                    bool isCCAdmin = MainSettings.GetUserPermission(SoftwareModules.AdminSettings) != UserPermisionType.NoAccess;
                    module = isCCAdmin ? MainModule.SettingsAdmin : MainModule.SettingsDashboard;
                }
                else
                {
                    module = MainModule.SettingsDashboard;
                }
            }

            // Unknown means the frame tag did not parse. In that case nothing is raised.
            if (module != MainModule.Unknown)
            {
                //Call CC method which manage the oppened modules and open requested module
                this.LoadModule(module);
            }
        }

        /// <summary>
        /// Reads the current frame's Tag as a string and parses it, ignoring case, into
        /// AnimationFramesType. Tiles with no frames, or tags that do not parse, return Unknown.
        /// Both events frames are tagged "Events", so the events tile always gives EventsX1. For
        /// example, a devices tile showing its frame tagged "D4Devices" gives FleetDevicesD4.
        /// </summary>
        private static MainModule GetMainModuleByTileAnimation(TileItem item)
        {
            MainModule module = MainModule.Unknown;

            if (item.Frames.Count != 0)
            {
                string frameName = Conversion.ToString(item.CurrentFrame.Tag);
                AnimationFramesType frameType;

                if (Enum.TryParse(frameName, true, out frameType))
                {
                    //EVENTS
                    if (frameType == AnimationFramesType.Events)
                    {
                        module = MainModule.EventsX1;
                    }

                    //FLEET 
                    if (frameType == AnimationFramesType.X1Devices)
                    {
                        module = MainModule.FleetDevicesX1;
                    }
                    else if (frameType == AnimationFramesType.D4Devices)
                    {
                        module = MainModule.FleetDevicesD4;
                    }
                    else if (frameType == AnimationFramesType.FleetVehicles)
                    {
                        module = MainModule.FleetVehicles;
                    }
                    else if (frameType == AnimationFramesType.FleetDrivers)
                    {
                        module = MainModule.FleetUsers;
                    }
                }
            }
            // The events check stands apart from the fleet chain, but only one frame type can
            // match, so at most one assignment happens.
            return module;
        }

        #endregion
    }
}
