/*
 * Shows a dashboard of five wide tiles that start transfer, upload and viewing actions through a
 * DashboardEventsModel. The constructor builds the tiles and fetches the model that the base class
 * created from CreateModel. It then hooks the model's TotalFilesUpload event and one click handler
 * shared by every tile. LoadData and the two camera overrides rewrite the transfer tile's status
 * line, and TotalFilesUpload fills in the counts on both upload tiles. OnDisposing removes the
 * model subscription again.
 */
using System;
using DevExpress.XtraEditors;
using quaviVia.Settings;
using telbeZo.Models.DrivePad.DashboardEvents;
using telbeZo.Models.DrivePad.Base;
using telbeZo.Modules.DrivePad.Base;
using System.Drawing;
using System.ComponentModel;

namespace telbeZo.Modules.DrivePad.DashboardEvents
{
    public class UCMainDrivePadDashboardEvents : UCStandardDrivePadDashboard
    {
        private DashboardEventsModel model;
        private System.ComponentModel.IContainer components;
        private TileGroup tileGroup2;
        private TileItem tileItemTransfer;
        private TileGroup tileGroup3;
        private TileItem tileItemUploadCloud;
        private TileGroup tileGroup4;
        private TileItem tileItemUploadAp;
        private TileItem tileItemViewEvents;
        private TileItem tileItemViewGps;

        public UCMainDrivePadDashboardEvents() : base(CreateModel<DashboardEventsModel>)
        {
            // This must run first, because every tile field stays null until InitializeComponent
            // creates it.
            InitializeComponent();

            Caption = "Events and Data";
            tileRows = 2;
            tileColumns = 3;

            tileItemTransfer.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "336699");
            tileItemUploadCloud.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "CC6633");
            tileItemUploadAp.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "17A688");
            tileItemViewEvents.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "999933");
            tileItemViewGps.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "0E8699");

            model = GetModel<DashboardEventsModel>();
            model.TotalFilesUpload += TotalFilesUpload;

            tileItemTransfer.ItemClick += TileItem_ItemClick;
            tileItemUploadCloud.ItemClick += TileItem_ItemClick;
            tileItemUploadAp.ItemClick += TileItem_ItemClick;
            tileItemViewEvents.ItemClick += TileItem_ItemClick;
            tileItemViewGps.ItemClick += TileItem_ItemClick;

            // Elements[1] is the second element, which InitializeComponent fills with "element1".
            // It is blanked so the upload tiles show no count until TotalFilesUpload fires. Only
            // tiles built with two elements can be indexed like this.
            tileItemUploadCloud.Elements[1].Text = string.Empty;
            tileItemUploadAp.Elements[1].Text = string.Empty;
        }

        protected override void LoadData()
        {
            WriteConnectionStatus();
            model.LoadData(null);
        }

        protected override void WriteCameraConnected(object sender, EventArgs e)
        {
            WriteConnectionStatus();
        }

        protected override void WriteCameraDisconnected(object sender, EventArgs e)
        {
            WriteConnectionStatus();
        }

        protected override void OnDisposing()
        {
            // The model holds a reference to this handler, so unhooking it stops the model from
            // calling into a disposed control.
            model.TotalFilesUpload -= TotalFilesUpload;
            base.OnDisposing();
        }

        /// <summary>
        /// The sender is matched against each tile field in turn, and a sender that matches none of
        /// them does nothing.
        /// </summary>
        private void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            if (sender.Equals(tileItemTransfer))
            {
                model.LaunchTransfer();
            }
            else if (sender.Equals(tileItemUploadCloud))
            {
                model.LaunchUploadCloud();
            }
            else if (sender.Equals(tileItemUploadAp))
            {
                model.LaunchUploadAp();
            }
            else if (sender.Equals(tileItemViewEvents))
            {
                model.LaunchEvents();
            }
            else if (sender.Equals(tileItemViewGps))
            {
                model.LaunchGps();
            }
        }

        /// <summary>
        /// Writes one of three texts, and a connected camera wins. In that case the serial plus "
        /// connected" is shown whatever deviceSelected holds. Otherwise a selected device gives a
        /// two-line waiting message, and no device gives "No device selected".
        /// </summary>
        private void WriteConnectionStatus()
        {
            Action action = () =>
            {
                if (model.isCameraConnected)
                {
                    tileItemTransfer.Elements[1].Text = model.deviceSerial + " connected";
                }
                else
                {
                    if (model.deviceSelected)
                    {
                        tileItemTransfer.Elements[1].Text = "Waiting connection for ";
                        tileItemTransfer.Elements[1].Text += Environment.NewLine + model.deviceSerial;
                    }
                    else
                    {
                        tileItemTransfer.Elements[1].Text = "No device selected";
                    }
                }
            };

            ControlExt.SafeInvoke(this, action, true);
        }

        /// <summary>
        /// Both upload tiles show the same count; for example, a totalFiles of 12 gives "12 files
        /// available" on each.
        /// </summary>
        private void TotalFilesUpload(object sender, TotalFilesUploadArgs e)
        {
            Action action = () =>
            {
                tileItemUploadCloud.Elements[1].Text = e.totalFiles + " files available";
                tileItemUploadAp.Elements[1].Text = e.totalFiles + " files available";
            };

            ControlExt.SafeInvoke(this, action, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places Transfer and ViewEvents in tileGroup2, UploadCloud and ViewGps in tileGroup3, and
        /// UploadAp alone in tileGroup4. Only the Transfer and upload tiles get the second element
        /// that run-time status text is written into.
        /// </summary>
        private void InitializeComponent()
        {
            TileItemElement tileItemElement1 = new TileItemElement();
            TileItemElement tileItemElement2 = new TileItemElement();
            TileItemElement tileItemElement3 = new TileItemElement();
            TileItemElement tileItemElement4 = new TileItemElement();
            TileItemElement tileItemElement5 = new TileItemElement();
            TileItemElement tileItemElement6 = new TileItemElement();
            TileItemElement tileItemElement7 = new TileItemElement();
            TileItemElement tileItemElement8 = new TileItemElement();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemTransfer = new DevExpress.XtraEditors.TileItem();
            this.tileItemViewEvents = new DevExpress.XtraEditors.TileItem();
            this.tileGroup3 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemUploadCloud = new DevExpress.XtraEditors.TileItem();
            this.tileGroup4 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemUploadAp = new DevExpress.XtraEditors.TileItem();
            this.tileItemViewGps = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl
            // 
            this.tileControl.Groups.Add(this.tileGroup2);
            this.tileControl.Groups.Add(this.tileGroup3);
            this.tileControl.Groups.Add(this.tileGroup4);
            this.tileControl.Size = new System.Drawing.Size(855, 292);
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 402);
            this.panelBottom.Size = new System.Drawing.Size(928, 50);
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItemTransfer);
            this.tileGroup2.Items.Add(this.tileItemViewEvents);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileItemTransfer
            // 
            tileItemElement1.Image = global::telbeZo.Properties.Resources.drive_pad_transfer;
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement1.Text = "Transfer from Device";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement2.Text = "element1";
            this.tileItemTransfer.Elements.Add(tileItemElement1);
            this.tileItemTransfer.Elements.Add(tileItemElement2);
            this.tileItemTransfer.Id = 0;
            this.tileItemTransfer.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemTransfer.Name = "tileItemTransfer";
            // 
            // tileItemViewEvents
            // 
            tileItemElement3.Image = global::telbeZo.Properties.Resources.drive_pad_view_events;
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement3.Text = "View transferred Events";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.tileItemViewEvents.Elements.Add(tileItemElement3);
            this.tileItemViewEvents.Id = 2;
            this.tileItemViewEvents.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemViewEvents.Name = "tileItemViewEvents";
            // 
            // tileGroup3
            // 
            this.tileGroup3.Items.Add(this.tileItemUploadCloud);
            this.tileGroup3.Items.Add(this.tileItemViewGps);
            this.tileGroup3.Name = "tileGroup3";
            // 
            // tileItemUploadCloud
            // 
            tileItemElement4.Image = global::telbeZo.Properties.Resources.drive_pad_upload_cloud;
            tileItemElement4.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement4.Text = "Upload to Base Station via Brivedor Cloud";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement5.Text = "element1";
            this.tileItemUploadCloud.Elements.Add(tileItemElement4);
            this.tileItemUploadCloud.Elements.Add(tileItemElement5);
            this.tileItemUploadCloud.Id = 1;
            this.tileItemUploadCloud.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemUploadCloud.Name = "tileItemUploadCloud";
            // 
            // tileGroup4
            // 
            this.tileGroup4.Items.Add(this.tileItemUploadAp);
            this.tileGroup4.Name = "tileGroup4";
            // 
            // tileItemUploadAp
            // 
            tileItemElement6.Image = global::telbeZo.Properties.Resources.drive_pad_upload_access_point;
            tileItemElement6.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement6.Text = "Upload to Base Station via Access Point";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement7.Text = "element1";
            this.tileItemUploadAp.Elements.Add(tileItemElement6);
            this.tileItemUploadAp.Elements.Add(tileItemElement7);
            this.tileItemUploadAp.Id = 4;
            this.tileItemUploadAp.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemUploadAp.Name = "tileItemUploadAp";
            // 
            // tileItemViewGps
            // 
            tileItemElement8.Image = global::telbeZo.Properties.Resources.drive_pad_view_gps_data;
            tileItemElement8.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement8.Text = "View transferred GPS Data";
            tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.tileItemViewGps.Elements.Add(tileItemElement8);
            this.tileItemViewGps.Id = 3;
            this.tileItemViewGps.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemViewGps.Name = "tileItemViewGps";
            // 
            // UCMainDrivePadDashboardEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCMainDrivePadDashboardEvents";
            this.Size = new System.Drawing.Size(928, 452);
            this.ResumeLayout(false);

        }
    }
}
