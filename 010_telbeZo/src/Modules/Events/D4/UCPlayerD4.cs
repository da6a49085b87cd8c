using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using quaviVia.PlayerDvr;

namespace telbeZo.Modules.Events.D4
{
    /// <summary>
    /// Holds the DVR video player control, filling the whole control, and exposes it so the event
    /// model can drive playback.
    /// </summary>
    public class UCPlayerD4 : XtraUserControl
    {
        private IContainer components = null;

        public PlayerDvrControl Player { get { return this.playerControl; } }

        public UCPlayerD4()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.playerControl = new PlayerDvrControl();
            this.SuspendLayout();
            this.playerControl.Dock = DockStyle.Fill;
            this.playerControl.Name = "playerControl";
            this.Controls.Add(this.playerControl);
            this.Name = "UCPlayerD4";
            this.Size = new System.Drawing.Size(628, 505);
            this.ResumeLayout(false);
        }

        private PlayerDvrControl playerControl;
    }
}
