using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using telbeZo.Models.Reports.Base;

namespace telbeZo.Modules.Reports.CustomControls
{
    /// <summary>
    /// Panel that hosts one filled label; the label is kept the same size as the panel so the
    /// background colour covers the whole caption.
    /// </summary>
    class XRCaption : XRPanel
    {
        private XRLabel xrLabel;

        #region Public properties

        /// <summary>
        /// Sets label caption text. Label text will be wrapped, when exceeds label width (which is the same width as the parent XRCaption panel).
        /// </summary>
        public string Caption
        {
            get { return xrLabel.Text; }
            set
            {
                xrLabel.Text = value;
            }
        }


        /// <summary>
        /// Gets or sets passed SizeF structure which sets the size of the label (and of this XRCaption panel).
        /// </summary>
        public override SizeF SizeF
        {
            get
            {
                return base.SizeF;
            }
            set
            {
                base.SizeF = value;
          


                // Resizing the label together with the panel keeps wrapped caption text inside the
                // coloured area.
                xrLabel.SizeF = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new instance of the XRCaption class with the default size and initial settings.
        /// </summary>
        public XRCaption()
        {
            this.HeightF = 40;

      
            #region DetailBorder label

            // Create label
            this.xrLabel = new XRLabel();
            this.xrLabel.Text = "xrCaption1";
            this.xrLabel.Multiline = true;
            this.xrLabel.Font = new Font("Verdana", 8.75f, FontStyle.Bold);
            this.xrLabel.ForeColor = Color.White;
            this.xrLabel.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel.Padding = new PaddingInfo(5, 2, 0, 0, 100);

            // The label's location is copied from the panel's own location, not set to zero, so it
            // is only at the panel's top-left while the panel sits at the origin.
            this.xrLabel.LocationF = this.LocationF;
            this.xrLabel.SizeF = this.SizeF;
            this.xrLabel.BackColor =Color.DarkSlateGray;
            #endregion

            // Add the label to the panel.
            this.Controls.Add(xrLabel);
      


        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Updates the layout.
        /// </summary>
        public override void PerformLayout()
        {
            base.PerformLayout();


        }

        /// <summary>
        /// Occures when parent XRCaption panel is resized.
        /// </summary>
        protected override void OnSizeChanged(ChangeEventArgs e)
        {
            base.OnSizeChanged(e);
      

            // Keeps the label size in step when the panel is resized by the designer or by a
            // parent layout. The constructor sets the height before the label exists.
            if (xrLabel != null)
                xrLabel.SizeF = this.SizeF;
        }



        #endregion Events


    }
}
