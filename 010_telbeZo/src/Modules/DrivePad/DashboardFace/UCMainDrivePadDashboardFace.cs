/*
 * Shows a dashboard of four wide tiles in one group that start driver selection, face learning,
 * face recognition and cloud upload through a DashboardFaceModel. The constructor fetches the
 * model that the base class created from CreateModel and hooks its DriverSelected and
 * TotalFacesUpload events. It also sends every tile click to one shared handler. WriteTilesStatus
 * redraws both the device and driver text, and LoadData, the two camera overrides and
 * DriverSelected each call it. TotalFacesUpload writes the face count, and OnDisposing removes
 * both model subscriptions.
 */
using System;
using DevExpress.XtraEditors;
using quaviVia.Settings;
using telbeZo.Models.DrivePad.DashboardFace;
using telbeZo.Models.DrivePad.Base;
using telbeZo.Modules.DrivePad.Base;
using System.Drawing;
using System.ComponentModel;

namespace telbeZo.Modules.DrivePad.DashboardFace
{
    public class UCMainDrivePadDashboardFace : UCStandardDrivePadDashboard
    {
        private DashboardFaceModel model;
        private System.ComponentModel.IContainer components;
        private TileGroup tileGroup2;
        private TileItem tileItemSelectDriver;
        private TileItem tileItemFaceLearning;
        private TileItem tileItemUploadCloud;
        private TileItem tileItemFaceRecognition;

        public UCMainDrivePadDashboardFace() : base(CreateModel<DashboardFaceModel>)
        {
            // This must run first, because every tile field stays null until InitializeComponent
            // creates it.
            InitializeComponent();

            Caption = "Learn and recognize drivers";
            tileRows = 2;
            tileColumns = 2;

            model = GetModel<DashboardFaceModel>();
            model.DriverSelected += DriverSelected;
            model.TotalFacesUpload += TotalFacesUpload;

            tileItemSelectDriver.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "336699");
            tileItemFaceLearning.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "CC6633");
            tileItemUploadCloud.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "17A688");
            tileItemFaceRecognition.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "0E8699");

            tileItemSelectDriver.ItemClick += TileItem_ItemClick;
            tileItemFaceLearning.ItemClick += TileItem_ItemClick;
            tileItemFaceRecognition.ItemClick += TileItem_ItemClick;
            tileItemUploadCloud.ItemClick += TileItem_ItemClick;

            // Clears the "element1" placeholder so the upload tile stays blank until
            // TotalFacesUpload reports a count.
            tileItemUploadCloud.Elements[1].Text = string.Empty;
        }

        protected override void LoadData()
        {
            WriteTilesStatus();
            model.LoadData(null);
        }

        protected override void WriteCameraConnected(object sender, EventArgs e)
        {
            WriteTilesStatus();
        }

        protected override void WriteCameraDisconnected(object sender, EventArgs e)
        {
            WriteTilesStatus();
        }

        /// <summary>
        /// Both handlers are unhooked so the model can no longer call into this control once it is
        /// disposed.
        /// </summary>
        protected override void OnDisposing()
        {
            model.DriverSelected -= DriverSelected;
            model.TotalFacesUpload -= TotalFacesUpload;
            base.OnDisposing();
        }

        private void DriverSelected(object sender, EventArgs e)
        {
            WriteTilesStatus();
        }

        /// <summary>
        /// The device part writes the same text to the learning and recognition tiles. A connected
        /// camera wins over a selected device, which wins over "No device selected". The driver
        /// part is decided separately, so each of the three device states can pair with either
        /// driver state.
        /// </summary>
        private void WriteTilesStatus()
        {
            Action action = () =>
            {
                if (model.isCameraConnected)
                {
                    tileItemFaceLearning.Elements[1].Text = model.deviceSerial + " connected";
                    tileItemFaceRecognition.Elements[1].Text = model.deviceSerial + " connected";
                }
                else
                {
                    if (model.deviceSelected)
                    {
                        tileItemFaceLearning.Elements[1].Text = "Waiting connection for";
                        tileItemFaceLearning.Elements[1].Text += Environment.NewLine + model.deviceSerial;
                        tileItemFaceRecognition.Elements[1].Text = "Waiting connection for";
                        tileItemFaceRecognition.Elements[1].Text += Environment.NewLine + model.deviceSerial;
                    }
                    else
                    {
                        tileItemFaceLearning.Elements[1].Text = "No device selected";
                        tileItemFaceRecognition.Elements[1].Text = "No device selected";
                    }
                }

                // This sets the learning tile's own Text property, not one of its elements. With
                // no driver, the select tile's second element is emptied.
                if (!model.isDriverSelected)
                {
                    tileItemSelectDriver.Elements[1].Text = string.Empty;
                    tileItemFaceLearning.Text = "Learning face (no driver selected)";
                }
                else
                {
                    tileItemSelectDriver.Elements[1].Text = model.driverName;
                    tileItemFaceLearning.Text = "Learning face of " + model.driverName;
                }
            };

            ControlExt.SafeInvoke(this, action, true);
        }

        /// <summary>
        /// The sender is matched against each tile field, and a sender that matches none of them
        /// does nothing.
        /// </summary>
        private void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            if (sender.Equals(tileItemSelectDriver))
            {
                model.LaunchDriverSelection();
            }
            else if (sender.Equals(tileItemFaceLearning))
            {
                model.LaunchFaceTraining();
            }
            else if (sender.Equals(tileItemFaceRecognition))
            {
                model.LaunchFaceRecognition();
            }
            else if (sender.Equals(tileItemUploadCloud))
            {
                model.LaunchUploadCloud();
            }
        }

        /// <summary>
        /// Only the upload tile changes; for example, a totalFaces of 5 gives "5 faces available".
        /// </summary>
        private void TotalFacesUpload(object sender, TotalFacesUploadArgs e)
        {
            Action action = () =>
            {
                tileItemUploadCloud.Elements[1].Text = e.totalFaces.ToString() + " faces available";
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
        /// Adds all four tiles to tileGroup2, and each tile gets a second element for status text.
        /// MaxId is set to 6, above the highest tile Id used here, which is 5.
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
            this.tileItemSelectDriver = new DevExpress.XtraEditors.TileItem();
            this.tileItemUploadCloud = new DevExpress.XtraEditors.TileItem();
            this.tileItemFaceLearning = new DevExpress.XtraEditors.TileItem();
            this.tileItemFaceRecognition = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl
            // 
            this.tileControl.Groups.Add(this.tileGroup2);
            this.tileControl.MaxId = 6;
            this.tileControl.Size = new System.Drawing.Size(832, 297);
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 398);
            this.panelBottom.Size = new System.Drawing.Size(907, 50);
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItemSelectDriver);
            this.tileGroup2.Items.Add(this.tileItemUploadCloud);
            this.tileGroup2.Items.Add(this.tileItemFaceLearning);
            this.tileGroup2.Items.Add(this.tileItemFaceRecognition);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileItemSelectDriver
            // 
            tileItemElement1.Image = global::telbeZo.Properties.Resources.drive_pad_select_driver;
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement1.Text = "Select driver";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement2.Text = "element1";
            this.tileItemSelectDriver.Elements.Add(tileItemElement1);
            this.tileItemSelectDriver.Elements.Add(tileItemElement2);
            this.tileItemSelectDriver.Id = 0;
            this.tileItemSelectDriver.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemSelectDriver.Name = "tileItemSelectDriver";
            // 
            // tileItemUploadCloud
            // 
            tileItemElement3.Image = global::telbeZo.Properties.Resources.drive_pad_upload_cloud;
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement3.Text = "Upload Faces to Brivedor Cloud";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement4.Text = "element1";
            this.tileItemUploadCloud.Elements.Add(tileItemElement3);
            this.tileItemUploadCloud.Elements.Add(tileItemElement4);
            this.tileItemUploadCloud.Id = 3;
            this.tileItemUploadCloud.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemUploadCloud.Name = "tileItemUploadCloud";
            // 
            // tileItemFaceLearning
            // 
            tileItemElement5.Image = global::telbeZo.Properties.Resources.drive_pad_face_learning;
            tileItemElement5.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement5.Text = "Learn Driver Face";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement6.Text = "element1";
            this.tileItemFaceLearning.Elements.Add(tileItemElement5);
            this.tileItemFaceLearning.Elements.Add(tileItemElement6);
            this.tileItemFaceLearning.Id = 2;
            this.tileItemFaceLearning.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemFaceLearning.Name = "tileItemFaceLearning";
            // 
            // tileItemFaceRecognition
            // 
            tileItemElement7.Image = global::telbeZo.Properties.Resources.drive_pad_face_recognition;
            tileItemElement7.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement7.Text = "Recognize learned drivers";
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement8.Text = "element1";
            this.tileItemFaceRecognition.Elements.Add(tileItemElement7);
            this.tileItemFaceRecognition.Elements.Add(tileItemElement8);
            this.tileItemFaceRecognition.Id = 5;
            this.tileItemFaceRecognition.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemFaceRecognition.Name = "tileItemFaceRecognition";
            // 
            // UCMainDrivePadDashboardFace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCMainDrivePadDashboardFace";
            this.Size = new System.Drawing.Size(907, 448);
            this.ResumeLayout(false);

        }
    }
}
