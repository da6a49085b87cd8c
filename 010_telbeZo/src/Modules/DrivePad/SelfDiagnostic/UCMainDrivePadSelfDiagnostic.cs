using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using quaviVia.DrivePad.Modules.SelfDiagnostic;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.DrivePad.SelfDiagnostic;

namespace telbeZo.Modules.DrivePad.SelfDiagnostic
{
    /// <summary>
    /// The camera's self diagnostic: Start runs the checks on the device, each reported on its line
    /// with its result; a check the user may skip enables Skip while it waits.
    /// </summary>
    public class UCMainDrivePadSelfDiagnostic : telbeZo.Modules.DrivePad.Base.UCStandardDrivePad
    {
        SelfDiagnosticModel model = null;

        private System.ComponentModel.IContainer components;
        private ListView listDiagnostic;

        public UCMainDrivePadSelfDiagnostic() : base(CreateModel<SelfDiagnosticModel>)
        {
            InitializeComponent();

            Caption = "Self Diagnosis";

            model = GetModel<SelfDiagnosticModel>();
            model.ParentControl = this;

            model.DiagnosticStarted += DiagnosticStarted;
            model.ShowDiagnostic += ShowDiagnostic;
            model.ShowSkipDiagnostic += ShowSkipDiagnostic;
            model.DiagnosticFinished += DiagnosticFinished;
        }

        protected override void LoadData()
        {
            Caption = "Self Diagnosis of device " + model.deviceSerial;

            model.LoadData();
            model.StartDiagnostic();
        }

        protected override void GoBack()
        {
            // A running diagnostic ends on its own; the screen stays until it has.
            if (model.runningSelfDiagnostic)
                return;

            base.GoBack();
        }

        protected override void OnDisposing()
        {
            model.DiagnosticStarted -= DiagnosticStarted;
            model.ShowDiagnostic -= ShowDiagnostic;
            model.ShowSkipDiagnostic -= ShowSkipDiagnostic;
            model.DiagnosticFinished -= DiagnosticFinished;

            base.OnDisposing();
        }

        private void DiagnosticStarted(object sender, EventArgs e)
        {
            this.SafeInvoke(() =>
            {
                listDiagnostic.Items.Clear();
                panelBottom.DisableButton("BtnStart", DisableScope.None);
                panelBottom.DisableButton("BtnSkip", DisableScope.None);
            }, true);
        }

        private void ShowDiagnostic(object sender, DiagnosticEventArgs e)
        {
            this.SafeInvoke(() =>
            {
                panelBottom.DisableButton("BtnSkip", DisableScope.None);
                ListViewItem item = new ListViewItem(e.diagnostic);
                item.SubItems.Add(e.result ? "OK" : "Failed");
                item.SubItems.Add(e.details);
                item.ForeColor = e.result ? Color.DarkGreen : Color.Red;
                // The line of a check that waited for a skip gets its result.
                int last = listDiagnostic.Items.Count - 1;
                if (last >= 0 && listDiagnostic.Items[last].Text == e.diagnostic)
                    listDiagnostic.Items.RemoveAt(last);
                listDiagnostic.Items.Add(item);
            }, true);
        }

        private void ShowSkipDiagnostic(object sender, SkipEventArgs e)
        {
            this.SafeInvoke(() =>
            {
                ListViewItem item = new ListViewItem(e.diagnostic);
                item.SubItems.Add("Checking...");
                item.SubItems.Add("Click 'Skip' if the vehicle has none");
                listDiagnostic.Items.Add(item);
                panelBottom.EnableButton("BtnSkip");
            }, true);
        }

        private void DiagnosticFinished(object sender, EventArgs e)
        {
            this.SafeInvoke(() =>
            {
                panelBottom.EnableButton("BtnStart");
                panelBottom.DisableButton("BtnSkip", DisableScope.None);
            }, true);
        }

        protected override void InitializeBottomPanel()
        {
            var buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo
            {
                Text = "Start Diagnosis",
                Name = "BtnStart",
                MouseEventHandler = (s, e) => model.StartDiagnostic()
            });
            buttons.Add(new ButtonInfo
            {
                Text = "Skip",
                Name = "BtnSkip",
                MouseEventHandler = (s, e) => model.ApplySkip()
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
            this.listDiagnostic = new ListView();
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
            // listDiagnostic
            // 
            this.listDiagnostic.Dock = DockStyle.Fill;
            this.listDiagnostic.View = View.Details;
            this.listDiagnostic.FullRowSelect = true;
            this.listDiagnostic.Columns.Add("Check", 220);
            this.listDiagnostic.Columns.Add("Result", 100);
            this.listDiagnostic.Columns.Add("Details", 600);
            this.listDiagnostic.Location = new System.Drawing.Point(0, 30);
            this.listDiagnostic.Name = "listDiagnostic";
            this.listDiagnostic.Size = new System.Drawing.Size(956, 452);
            this.listDiagnostic.TabIndex = 2;
            // 
            // UCMainDrivePadSelfDiagnostic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.listDiagnostic);
            this.Name = "UCMainDrivePadSelfDiagnostic";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.listDiagnostic, 0);
            this.ResumeLayout(false);
        }
    }
}
