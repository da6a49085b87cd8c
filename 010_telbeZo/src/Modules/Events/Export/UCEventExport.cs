/*
 * Shows event export in a flyout whose body is one PlayerExport control. Its write-only properties
 * pass the export settings straight through to that control. Closing is refused while the control
 * reports that the export has not finished.
 */
namespace telbeZo.Modules.Events.Export
{
    using quaviVia.Player;
    using quaviVia.Player.Notes;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class UCEventExport : UCStandardFlyout
    {
        private IContainer components;
        private PlayerExport playerExport;

        /// <summary>
        /// These setters work as soon as the constructor has returned, because InitializeComponent
        /// creates playerExport.
        /// </summary>
        public string eventPath { set { this.playerExport.eventPath = value; } }
        public bool showInsideMovie { set { this.playerExport.showInsideMovie = value; } }
        public bool enableSound { set { this.playerExport.enableSound = value; } }
        public bool allowExport { set { this.playerExport.allowExport = value; } }
        public List<PlayerNote> PlayerNotes { set { this.playerExport.PlayerNotes = value; } }

        public UCEventExport()
        {
            InitializeComponent();
            this.Caption = "Export Event";
            // The height is reduced by the bottom panel: the 500 set in InitializeComponent minus
            // the 50-pixel panel leaves 450.
            this.Height -= panelBottom.Height;

        }

        /// <summary>
        /// Returning false keeps the flyout open, after telling the user the export is still
        /// running.
        /// </summary>
        protected override bool CanCloseDialog()
        {
            if (!this.playerExport.allowClosing)
            {
                MessageBox.Show("The export is not completed yet !");
                return false;
            }

            return true;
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
            this.playerExport = new quaviVia.Player.PlayerExport();
            this.SuspendLayout();

            this.panelBottom.Appearance.BackColor = Color.FromArgb(63, 63, 63);
            this.panelBottom.Appearance.Options.UseBackColor = true;
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 450);
            this.panelBottom.Size = new System.Drawing.Size(600, 50);
            // 
            // panelTop
            // 

            this.panelTop.MinimumSize = new System.Drawing.Size(200, 35);
            this.panelTop.Size = new System.Drawing.Size(600, 35);


            this.playerExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerExport.Location = new System.Drawing.Point(0, 35);
            this.playerExport.Name = "playerExport";
            this.playerExport.Size = new System.Drawing.Size(600, 415);
            this.playerExport.TabIndex = 2;
            // 
            // UCEventExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.playerExport);
            this.Name = "UCEventExport";
            this.Size = new System.Drawing.Size(600, 500);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.playerExport, 0);
            this.ResumeLayout(false);

        }
    }
}
