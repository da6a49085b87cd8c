/*
 * Shows five action tiles that forward clicks to a DashboardModel, and restyles the Connect tile
 * from the model's ConnectionStatus events. The constructor builds the tiles, colours them,
 * subscribes to the model and draws the initial "Select Device" state. LoadData loads the model
 * and adds the Face Recognition tile only when DrivePadSettings.ShowFaceRecognition is set. Every
 * status update, at construction or from the event, runs the same overload, which also enables or
 * disables the other tiles. OnDisposing removes the event subscription.
 */
using System;
using DevExpress.XtraEditors;
using quaviVia.Settings;
using telbeZo.Models.DrivePad.Base;
using telbeZo.Models.DrivePad.Dashboard;
using telbeZo.Models.DrivePad.Settings;
using telbeZo.Models.DrivePad.DeviceSelection;
using telbeZo.Modules.DrivePad.Base;
using telbeZo.Properties;
using System.Drawing;
using System.Windows.Forms;

namespace telbeZo.Modules.DrivePad.Dashboard
{
    public partial class UCMainDrivePadDashboard : UCStandardDrivePadDashboard
    {
        private DashboardModel model;

        public UCMainDrivePadDashboard()
            : base(UCBase.CreateModel<DashboardModel>)
        {
            InitializeComponent();

            // ReSharper disable once LocalizableElement
            Caption = "DrivePad Dashboard";

            // The Face Recognition tile starts hidden, so the grid is sized as 2 rows by 2
            // columns; LoadData raises it to 3 rows when the setting allows.
            tileItemFaceRecognition.Visible = false;
            tileRows = tileItemFaceRecognition.Visible ? 3 : 2;
            tileColumns = 2;

            // Each tile gets its own normal-state background from a six-digit hex string.
            tileItemConnect.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(color: default(Color), hex: "336699");
            tileItemFiles.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(color: default(Color), hex: "CC6633");
            tileItemDiagnose.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(color: default(Color), hex: "7E4E45");
            tileItemFaceRecognition.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(color: default(Color), hex: "17A688");
            tileItemSettings.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(color: default(Color), hex: "0E8699");

            // The model is fetched only after InitializeComponent, since the subscription and tile
            // wiring below use both it and the designer's tiles.
            model = GetModel<DashboardModel>();
            model.ConnectionStatus += WriteConnectionStatus;

            // All five tiles share one click handler, which tells them apart by sender.
            tileItemConnect.ItemClick += TileItem_ItemClick;
            tileItemFiles.ItemClick += TileItem_ItemClick;
            tileItemDiagnose.ItemClick += TileItem_ItemClick;
            tileItemFaceRecognition.ItemClick += TileItem_ItemClick;
            tileItemSettings.ItemClick += TileItem_ItemClick;

            // Draws the state before any event arrives: "Select Device" on Connect and "No device
            // selected" on Diagnose and Face Recognition.
            WriteConnectionStatus(ConnectionState.SelectDevice, string.Empty);
        }

        protected override void LoadData()
        {
            model.LoadData(null);

            // With the setting off, the tile stays hidden and the 2-row layout is kept.
            if (!DrivePadSettings.ShowFaceRecognition) return;

            tileItemFaceRecognition.Visible = true;
            // Goes from 2 to 3 rows; the resize and rearrange calls then lay out the now visible
            // tile.
            tileRows++;

            ResizeTileControl();
            ArrangeItems();
        }

        protected override void OnDisposing()
        {
            // Detaching stops the model's event from calling into this control after it is
            // disposed.
            model.ConnectionStatus -= WriteConnectionStatus;
            base.OnDisposing();
        }

        private void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            // A sender matching none of the five tiles does nothing.
            if (sender.Equals(tileItemConnect))
                model.RunConnection();
            else if (sender.Equals(tileItemFiles))
                model.LaunchEvents();
            else if (sender.Equals(tileItemDiagnose))
                model.LaunchDiagnose();
            else if (sender.Equals(tileItemFaceRecognition))
                model.LaunchFaceRecognition();
            else if (sender.Equals(tileItemSettings))
                model.LaunchSettings();
        }

        private void WriteConnectionStatus(object sender, ConnectionStateArgs e)
        {
            // Captures the state and serial from the event args and hands the update to SafeInvoke
            // rather than touching the tiles directly.
            Action action = () => 
                WriteConnectionStatus(e.connectionState, e.deviceSerial);

            this.SafeInvoke(action, true);
        }

        /// <summary>
        /// On the Connect tile, Elements[0] is the main caption, [1] the secondary hint and [2] the
        /// image, following the order the designer added them. An unlisted state leaves the Connect
        /// tile as it is, but the enable and hint logic below still runs.
        /// </summary>
        private void WriteConnectionStatus(ConnectionState connectionState, string deviceSerial)
        {
            switch (connectionState)
            {
                case ConnectionState.SelectDevice:
                    tileItemConnect.Elements[0].Text = "Select Device";
                    tileItemConnect.Elements[0].TextAlignment = 
                        TileItemContentAlignment.BottomLeft;

                    tileItemConnect.Elements[1].Text = string.Empty;

                    tileItemConnect.Elements[2].Image = Resources.drive_pad_select_device;
                    tileItemConnect.Elements[2].ImageAlignment = TileItemContentAlignment.TopLeft;
                    break;

                case ConnectionState.CreatingConnection:
                    tileItemConnect.Elements[0].Text = "Loading";
                    tileItemConnect.Elements[0].TextAlignment = 
                        TileItemContentAlignment.MiddleCenter;

                    tileItemConnect.Elements[1].Text = string.Empty;

                    tileItemConnect.Elements[2].Image = Resources.drive_pad_loading;
                    tileItemConnect.Elements[2].ImageAlignment = TileItemContentAlignment.MiddleCenter;
                    break;

                case ConnectionState.CreateConnectionFailed:
                    // A failed attempt keeps the select-device image and offers a retry hint.
                    tileItemConnect.Elements[0].Text = "Unable to create the Wi-fi hotspot";
                    tileItemConnect.Elements[0].TextAlignment =
                        TileItemContentAlignment.BottomLeft;

                    tileItemConnect.Elements[1].Text = "Click to retry";

                    tileItemConnect.Elements[2].Image = Resources.drive_pad_select_device;
                    tileItemConnect.Elements[2].ImageAlignment = TileItemContentAlignment.TopLeft;
                    break;

                case ConnectionState.WaitCamera:
                    // For serial "ABC123456789" this reads "Waiting connection for ABC123456789",
                    // with a two-line hint below.
                    tileItemConnect.Elements[0].Text = "Waiting connection for " + deviceSerial;
                    tileItemConnect.Elements[0].TextAlignment =
                        TileItemContentAlignment.BottomLeft;

                    tileItemConnect.Elements[1].Text = "Turn off the ignition or" 
                        + Environment.NewLine;
                    tileItemConnect.Elements[1].Text += "Click to cancel connection";

                    tileItemConnect.Elements[2].Image = Resources.drive_pad_device_waiting;
                    tileItemConnect.Elements[2].ImageAlignment = TileItemContentAlignment.TopLeft;
                    break;

                case ConnectionState.CameraConnected:
                    tileItemConnect.Elements[0].Text = deviceSerial + " connected";
                    tileItemConnect.Elements[0].TextAlignment =
                        TileItemContentAlignment.BottomLeft;

                    tileItemConnect.Elements[1].Text = "Click to disconnect";

                    tileItemConnect.Elements[2].Image = Resources.drive_pad_device_connected;
                    tileItemConnect.Elements[2].ImageAlignment = TileItemContentAlignment.TopLeft;
                    break;
            }

            // The other four tiles are disabled only while a connection is being created; every
            // other state re-enables them.
            if (connectionState != ConnectionState.CreatingConnection)
            {
                tileItemFiles.Enabled = true;
                tileItemSettings.Enabled = true;
                tileItemDiagnose.Enabled = true;
                tileItemFaceRecognition.Enabled = true;
            }
            else
            {
                tileItemFiles.Enabled = false;
                tileItemSettings.Enabled = false;
                tileItemDiagnose.Enabled = false;
                tileItemFaceRecognition.Enabled = false;
            }

            // Only Diagnose and Face Recognition get this hint; Files and Settings have a single
            // element, so there is no Elements[1] on them to write.
            if (connectionState != ConnectionState.SelectDevice)
            {
                tileItemDiagnose.Elements[1].Text = string.Empty;
                tileItemFaceRecognition.Elements[1].Text = string.Empty;
            }
            else
            {
                tileItemDiagnose.Elements[1].Text = "No device selected";
                tileItemFaceRecognition.Elements[1].Text = "No device selected";
            }
        }
    }
}
