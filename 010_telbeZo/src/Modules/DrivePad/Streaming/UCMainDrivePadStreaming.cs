using System;
using System.Collections.Generic;
using System.Windows.Forms;
using quaviVia.DrivePad.Modules.Stream;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.DrivePad.Streaming;

namespace telbeZo.Modules.DrivePad.Streaming
{
    /// <summary>
    /// The camera's live stream: the player shows the latest frame of the road or the inside camera,
    /// picked with the bottom buttons.
    /// </summary>
    public class UCMainDrivePadStreaming : telbeZo.Modules.DrivePad.Base.UCStandardDrivePad
    {
        StreamingModel model = null;

        private System.ComponentModel.IContainer components;
        private StreamPlayerControl streamPlayerControl;

        public UCMainDrivePadStreaming() : base(CreateModel<StreamingModel>)
        {
            InitializeComponent();

            Caption = "Streaming";

            model = GetModel<StreamingModel>();
            model.ParentControl = this;

            model.StreamStarted += StreamStarted;
        }

        protected override void LoadData()
        {
            Caption = "Streaming from device " + model.deviceSerial;

            if (model.LoadData(new StreamingModel.StreamingParams(streamPlayerControl)))
                model.Stream(0);
        }

        protected override void WriteCameraConnected(object sender, EventArgs e)
        {
            base.WriteCameraConnected(sender, e);
            model.Stream(0);
        }

        protected override void OnDisposing()
        {
            model.StreamStarted -= StreamStarted;

            base.OnDisposing();
        }

        /// <summary>
        /// The button of the camera streaming is the one disabled.
        /// </summary>
        private void StreamStarted(object sender, StreamStartedEventArgs e)
        {
            this.SafeInvoke(() =>
            {
                if (e.camera == 0)
                {
                    panelBottom.DisableButton("BtnRoad", DisableScope.None);
                    panelBottom.EnableButton("BtnInside");
                }
                else
                {
                    panelBottom.EnableButton("BtnRoad");
                    panelBottom.DisableButton("BtnInside", DisableScope.None);
                }
            }, true);
        }

        protected override void InitializeBottomPanel()
        {
            var buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo
            {
                Text = "Road Camera",
                Name = "BtnRoad",
                MouseEventHandler = (s, e) => model.Stream(0)
            });
            buttons.Add(new ButtonInfo
            {
                Text = "Inside Camera",
                Name = "BtnInside",
                MouseEventHandler = (s, e) => model.Stream(1)
            });
            panelBottom.InitializePanel(buttons);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.streamPlayerControl = new StreamPlayerControl();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Size = new System.Drawing.Size(956, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(956, 30);
            // 
            // streamPlayerControl
            // 
            this.streamPlayerControl.Dock = DockStyle.Fill;
            this.streamPlayerControl.Location = new System.Drawing.Point(0, 30);
            this.streamPlayerControl.Name = "streamPlayerControl";
            this.streamPlayerControl.Size = new System.Drawing.Size(956, 452);
            this.streamPlayerControl.TabIndex = 2;
            // 
            // UCMainDrivePadStreaming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.streamPlayerControl);
            this.Name = "UCMainDrivePadStreaming";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.streamPlayerControl, 0);
            this.ResumeLayout(false);
        }
    }
}
