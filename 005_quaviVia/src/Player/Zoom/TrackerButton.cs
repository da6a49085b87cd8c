/*
 * A 16-by-16 transparent, double-buffered user control whose only appearance is its resource
 * background image stretched to fit; Dispose also frees the designer components container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace quaviVia.Player.Zoom
{
    class TrackerButton : UserControl
    {
        private IContainer components = null;

        public TrackerButton()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TrackerButton));
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.DoubleBuffered = true;
            this.Name = "TrackerButton";
            this.Size = new System.Drawing.Size(16, 16);
            this.ResumeLayout(false);
        }
    }
}
