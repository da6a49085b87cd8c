using System.Drawing;
using quaviVia.Settings;

namespace quaviVia.Biometrics.FacesOld
{
    partial class FaceControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.facesView = new Neurotec.Biometrics.Gui.NFaceView();
            this.SuspendLayout();
            // 
            // facesView
            // 
            this.facesView.BackColor = Color.Black;
            this.facesView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.facesView.Face = null;
            this.facesView.FaceIds = null;
            this.facesView.Location = new System.Drawing.Point(0, 0);
            this.facesView.Name = "facesView";
            this.facesView.Size = new System.Drawing.Size(781, 546);
            this.facesView.TabIndex = 25;
            // 
            // FaceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.facesView);
            this.Name = "FaceControl";
            this.Size = new System.Drawing.Size(781, 546);
            this.ResumeLayout(false);

        }
        #endregion
        private Neurotec.Biometrics.Gui.NFaceView facesView;
    }
}
