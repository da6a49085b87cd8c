/*
 * Draws a small trend widget that compares a current total with a previous total. It shows two
 * stacked bars scaled against the larger total, an arrow for the direction, and a label with the
 * gap in percentage points. Arrange does all the work and stores the totals it receives, so
 * ParentControlSizeF and OnSizeChanged can rebuild the layout with the same numbers after a
 * resize. The child bars are XRProgressBar instances, and Arrange drives their ParentControlSizeF
 * and Percent setters in a fixed order.
 */
using System;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


namespace telbeZo.Modules.Reports.CustomControls
{
    class XRProgressBarTrend : XRPanel
    {
        /// <summary>
        /// Contains trend progress bar which consist of two progress bars: The one with the lower percent value shows previous interval and the one with the larger value shows current interval. Based on these two progress bars 
        /// progress trend percentage is calculated and shown next to the bars, showing value with the arrow.
        /// </summary>

        private const int C_SPACE_X = 2; // Horizontal spacing from the nearest XRPanel border
        private const int C_SPACE_Y = 2; // Vertical spacing from the nearest XRPanel border

        /// <summary>
        /// Top bar, scaled by the current total and drawn with the current-interval image.
        /// </summary>
        private XRProgressBar progressBarCurrent;
        /// <summary>
        /// Bottom bar, scaled by the previous total and placed directly under the current bar.
        /// </summary>
        private XRProgressBar progressBarPrevious;

        /// <summary>
        /// Arrow picture whose image Arrange swaps to show up, down or flat.
        /// </summary>
        XRPictureBox pbTrend;

        XRLabel lbTrend;


        /// <summary>
        /// The last totals passed to Arrange, kept so a resize can rebuild the layout without the
        /// caller passing them again.
        /// </summary>
        int totalCurrent;
        int totalPrevious;
        


        #region Public properties

      
        /// <summary>
        /// Gets or sets size of the parent XRPanel container.
        /// </summary>
        public SizeF ParentControlSizeF
        {
            set
            {
                float parentWidth = value.Width;
                float parentHeight = value.Height;
                // Shrinks the panel by the border spacing on each side and offsets it by the same
                // amount, e.g. an 84 x 29 parent gives an 80 x 25 panel at (2, 2).
                WidthF = parentWidth - (2 * C_SPACE_X);
                HeightF = parentHeight - (2 * C_SPACE_Y);
                LocationF = new PointF(C_SPACE_X, C_SPACE_Y);


                Arrange(totalCurrent, totalPrevious);
            }
        }

    

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new instance of the XRProgressBarTrend class with the default size and initial settings.
        /// </summary>
        public XRProgressBarTrend()
        {
            Borders = BorderSide.None;
            // Default size 80 x 25; the 40-wide label then leaves 40 for the bars, and each bar is
            // 12.5 high.
            WidthF = 80;
            HeightF = 25;


          
            progressBarCurrent = new XRProgressBar();
            progressBarCurrent.StyleInfo = XRProgressBar.ProgressStyleInfo.CurrentInterval;
            progressBarCurrent.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Normal;
            // Zero spacing makes each bar fill exactly the size passed to ParentControlSizeF, so
            // Arrange alone decides the placement.
            progressBarCurrent.SpaceX = 0;
            progressBarCurrent.SpaceY = 0;

            progressBarPrevious = new XRProgressBar();
            progressBarPrevious.StyleInfo = XRProgressBar.ProgressStyleInfo.PreviousInterval;
            progressBarPrevious.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Normal;
            progressBarPrevious.SpaceX = 0;
            progressBarPrevious.SpaceY = 0;
        


            pbTrend = new XRPictureBox();
            pbTrend.Borders = BorderSide.None;
            pbTrend.SizeF = new SizeF(10, 10);
            pbTrend.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0);
            pbTrend.Image = Properties.Resources.arrow_right;
            pbTrend.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

            lbTrend = new XRLabel();
            lbTrend.AutoWidth = false;
            // This 40 width is larger than the 10-wide arrow, so it sets the space reserved on the
            // right for the trend column.
            lbTrend.SizeF = new SizeF(40, 10);
            lbTrend.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0);
            lbTrend.Font = new Font("Verdana", 7.25f);
            lbTrend.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lbTrend.Borders = BorderSide.None;

            // Equal totals leave both bars at full width, with a 0% label and the flat arrow.
            Arrange(100, 100);

            Controls.Add(lbTrend);
            Controls.Add(pbTrend);
            Controls.Add(progressBarCurrent);
            Controls.Add(progressBarPrevious);

        }

        #endregion

        public void Arrange(int totalCurrent, int totalPrevious)
        {
            this.totalCurrent = totalCurrent;
            this.totalPrevious = totalPrevious;  

            // The larger total counts as 100% and the smaller one is scaled against it, e.g.
            // current 50 and previous 200 give 25 and 100. If the totals are equal, or the larger
            // one is not positive, both bars stay at 100.
            float percentCurrent = 100;
            float percentPrevious = 100;
            if(totalCurrent > totalPrevious && totalCurrent > 0)
            {
                percentPrevious = ((float)totalPrevious / (float)totalCurrent) * 100f;
            }
            else if(totalPrevious > totalCurrent && totalPrevious > 0)
            {
                percentCurrent = ((float)totalCurrent / (float)totalPrevious) * 100f;
            }
            
            // This is a difference in percentage points of the larger total, not a growth rate: 50
            // against 200 shows 75%, and 200 against 50 also shows 75% but with the other arrow.
            float trendPercent = Math.Abs(percentCurrent - percentPrevious);

            // N0 rounds to a whole number using the current culture, e.g. 33.33 becomes 33%.
            lbTrend.Text = trendPercent.ToString("N0") + "%";

            // The direction follows which bar is longer; equal percentages select the flat arrow.
            if(percentCurrent > percentPrevious)
            {
                pbTrend.Image = Properties.Resources.arrow_up_right;
            }
            else if(percentCurrent < percentPrevious)
            {
                pbTrend.Image = Properties.Resources.arrow_down_left;
            }
            else
            {
                pbTrend.Image = Properties.Resources.arrow_right;
            }

           
            // Reserves the wider of the label and the arrow at the right edge; the bars share the
            // rest of the width and split the height in half.
            float maxWidth = Math.Max(lbTrend.WidthF, pbTrend.WidthF);
            float progressBarWidth = this.WidthF - maxWidth;

            float progressBarHeightF = this.HeightF / 2f;


            // ParentControlSizeF must run before Percent, because it sets the full width that
            // Percent scales. It also resets LocationF, so the position is set last. A Percent of
            // 0 still leaves a 0.01% sliver.
            progressBarCurrent.ParentControlSizeF = new SizeF(progressBarWidth, progressBarHeightF);
            progressBarCurrent.Percent = percentCurrent;
            progressBarCurrent.LocationF = new PointF(0,0);

            progressBarPrevious.ParentControlSizeF = new SizeF(progressBarWidth, progressBarHeightF);
            progressBarPrevious.Percent = percentPrevious;
            // The previous bar starts where the current bar's height ends, so the two stack.
            progressBarPrevious.LocationF = new PointF(0, progressBarCurrent.HeightF);


            // The arrow sits in the top-right corner.
            pbTrend.LocationF = new PointF(this.WidthF - pbTrend.WidthF, 0);

            // The label is right-aligned with its top at panel height minus arrow height minus 6,
            // e.g. 25 - 10 - 6 = 9.
            lbTrend.LocationF = new PointF(this.WidthF - lbTrend.WidthF, this.HeightF - pbTrend.HeightF - 6);
        }

        protected override void OnSizeChanged(ChangeEventArgs e)
        {
            base.OnSizeChanged(e);
            // The constructor sets the size before lbTrend exists; this guard keeps Arrange away
            // from unbuilt children if a size change arrives then.
            if (lbTrend == null)
                return;
            Arrange(totalCurrent, totalPrevious);
        }
    }
}
