using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace telbeZo.Modules.Reports.CustomControls
{
    /// <summary>
    /// Picture box whose stretched image acts as a bar; its width is scaled from a full width taken
    /// from the parent container.
    /// </summary>
    class XRProgressBar : XRPictureBox
    {
        private const int C_SPACE_X = 2; // Horizontal spacing from the nearest XRPanel border
        private const int C_SPACE_Y = 2; // Vertical spacing from the nearest XRPanel border

        #region Enums

        public enum ProgressStyleInfo
        {
            None,
            CurrentInterval,
            PreviousInterval
        }

        #endregion Enums


        #region Public properties

        /// <summary>
        /// Gets or sets ProgressBarStyle property, which will draw progress bar using different colour scheme;
        /// </summary>
        public ProgressStyleInfo StyleInfo
        {
            // Only the setter exists; the chosen colour scheme cannot be read back.
            set
            {
                switch (value)
                {
                    case ProgressStyleInfo.None:
                        base.Image = Properties.Resources.report_progress_bar;
                        break;
                    case ProgressStyleInfo.CurrentInterval:
                        base.Image = Properties.Resources.report_progress_bar_score_4;
                        break;
                    case ProgressStyleInfo.PreviousInterval:
                        base.Image = Properties.Resources.report_progress_bar_score_1;
                        break;
                }
            }
        }

        int spaceX = C_SPACE_X;
        int spaceY = C_SPACE_Y;
        /// <summary>
        /// Gets or sets SpaceX property, which will shift location of the progress bar by defined pixels along X axis from the parent border (XRPanel).
        /// </summary>
        public int SpaceX
        {
            set
            {
                spaceX = value;
            }
        }

        /// <summary>
        /// Gets or sets SpaceY property, which will shift location of the progress bar by defined pixels along Y axis from the parent border (XRPanel).
        /// </summary>
        public int SpaceY
        {
            set
            {
                spaceY = value;
            }
        }

        /// <summary>
        /// Gets or sets size of the parent XRPanel container.
        /// </summary>
        public SizeF ParentControlSizeF
        {
            set
            {
                float parentWidth = value.Width;
                float parentHeight = value.Height;
                // Full width is the parent width less the spacing on both sides, e.g. parent 80
                // wide with spacing 2 gives 76.
                WidthF = parentWidth - (2 * spaceX);
                HeightF = parentHeight - (2 * spaceY);
                LocationF = new PointF(spaceX, spaceY);

                // Records the 100% width; Percent scales from this, so ParentControlSizeF must be
                // set before Percent.
                OriginalWidthF = WidthF;

            }
        }

        // OriginalWidthF, which contains progress bar original width, gets set in the constructor of the class and in SetParentControlSizeF method.
        float OriginalWidthF;

        /// <summary>
        /// Gets or sets progress bar percentage. When set, progress bar width gets re-calculated based on the value.
        /// </summary>
        public float Percent
        {
            set
            {

                //prevent it from going negative
                float percent = Math.Min(value, 100);
                // Zero or negative values become 0.01% so the bar keeps a tiny positive width
                // instead of zero.
                if (percent <= 0)
                {
                    percent = 0.01f;
                }

                // Example: full width 76 at 50% gives a width of 38; values above 100 are capped
                // to the full width.
                WidthF = OriginalWidthF * percent / 100f;

            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new instance of the XRProgressBar class with the default size and initial settings.
        /// </summary>
        public XRProgressBar()
        {
            Borders = BorderSide.None;
            Sizing = ImageSizeMode.StretchImage;
            // Set progress bar default padding
            Padding = new PaddingInfo(0, 0, 0, 0, 100);

            StyleInfo = ProgressStyleInfo.None;

            // Until ParentControlSizeF is set, Percent scales from the default width.
            OriginalWidthF = WidthF;

        }

        #endregion




    }
}
