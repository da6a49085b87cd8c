/*
 * Wraps a single quaviVia PlayerControl that fills the control, and exposes it through the Player
 * property so the event screen can hand it to its model.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using quaviVia.Player;

namespace telbeZo.Modules.Events.X1
{
    public class UCPlayer : XtraUserControl
    {
        private IContainer components = null;

        /// <summary>
        /// Returns the instance created in InitializeComponent, which is always set once the
        /// constructor has run.
        /// </summary>
        public PlayerControl Player { get { return this.playerControl; } }

        public UCPlayer()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so only the base disposal runs.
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
            this.playerControl = new quaviVia.Player.PlayerControl();
            this.SuspendLayout();
            // 
            // playerControl
            // 
            this.playerControl.addStatistics = false;
            this.playerControl.BackColor = System.Drawing.Color.Transparent;
            this.playerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerControl.Location = new System.Drawing.Point(0, 0);
            this.playerControl.Margin = new System.Windows.Forms.Padding(0);
            this.playerControl.Name = "playerControl";
            this.playerControl.Size = new System.Drawing.Size(628, 505);
            this.playerControl.TabIndex = 0;
            // 
            // UCPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.playerControl);
            this.Name = "UCPlayer";
            this.Size = new System.Drawing.Size(628, 505);
            this.ResumeLayout(false);

        }

        #endregion

        private PlayerControl playerControl;

    }
}
