/*
 * Shows one face in a black, fill-docked NFaceView that makes up the whole control. ShowFace
 * packages the view's Face assignment as a delegate and hands it to ControlExt.SafeInvoke, so
 * callers on any thread go through that helper rather than setting the view directly.
 */
using System.Drawing;
using System.Windows.Forms;
using Neurotec.Biometrics;
using Neurotec.Licensing;
using Neurotec.Media;
using Neurotec.Devices;
using System.ComponentModel;
using System;
using Neurotec.Biometrics.Gui;
using DevExpress.XtraEditors;
using quaviVia.Settings;

namespace quaviVia.Biometrics.Faces
{
    public class FaceControl : XtraUserControl
    {
        // This required designer variable.
        private System.ComponentModel.IContainer components;
        private NFaceView facesView;

        public FaceControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing null clears the view, since the designer also starts it with Face set to null.
        /// </summary>
        internal void ShowFace(NFace face)
        {
            Action action = () => {facesView.Face = face;};
            ControlExt.SafeInvoke(this, action, false);
        }

        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.facesView = new Neurotec.Biometrics.Gui.NFaceView();
            this.SuspendLayout();
            // 
            // facesView
            // 
            this.facesView.BackColor = System.Drawing.Color.Black;
            this.facesView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.facesView.Face = null;
            this.facesView.FaceIds = null;
            this.facesView.Location = new System.Drawing.Point(0, 0);
            this.facesView.Name = "facesView";
            this.facesView.Size = new System.Drawing.Size(869, 542);
            this.facesView.TabIndex = 26;
            // 
            // FaceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.facesView);
            this.Name = "FaceControl";
            this.Size = new System.Drawing.Size(869, 542);
            this.ResumeLayout(false);
        }
    }
}
