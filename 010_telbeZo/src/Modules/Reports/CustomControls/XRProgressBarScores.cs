using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


namespace telbeZo.Modules.Reports.CustomControls
{
    /// <summary>
    /// Panel holding four band bars (score 4 down to score 1) laid side by side, each taking its
    /// share of the panel width.
    /// </summary>
    class XRProgressBarScores : XRPanel
    {
       
        private const int C_SPACE_X = 5; // Horizontal spacing from the nearest XRPanel border
        private const int C_SPACE_Y = 5; // Vertical spacing from the nearest XRPanel border

        #region Private variables

        // OriginalWidthF, which contains progress bar original width, gets set in the constructor of the class and in SetParentControlSizeF method.
        float OriginalWidthF;

        /// <summary>
        /// The bars are laid out left to right in this order: score 4, 3, 2, 1.
        /// </summary>
        XRProgressBar pbScore4;
        XRProgressBar pbScore3;
        XRProgressBar pbScore2;
        XRProgressBar pbScore1;

        /// <summary>
        /// Remembered so the layout can be redone after a resize with the same shares.
        /// </summary>
        float percentScore4;
        float percentScore3;
        float percentScore2;
        float percentScore1;


        #endregion Private variables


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
                WidthF = parentWidth - (2 * C_SPACE_X);
                HeightF = parentHeight - (2 * C_SPACE_Y);
                LocationF = new PointF(C_SPACE_X, C_SPACE_Y);

                OriginalWidthF = WidthF;
                // Re-places the bands at the new width, since each band's width depends on the
                // panel width.
                ArrangeScores();
            }
        }

        /// <summary>
        /// Gets or sets progress bar percentage. When set, progress bar width gets re-calculated based on the value.
        /// </summary>
        public float Percent
        {
            set
            {

                //prevent it from going negative
                float percent = Math.Min(value, 100);
                if (percent <= 0)
                {
                    percent = 0.01f;
                }

                // Shrinks the whole panel; the bands are re-placed so their shares follow the new
                // width.
                WidthF = OriginalWidthF * percent / 100f;
                ArrangeScores();
            }
        }

       

       
        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new instance of the XRProgressBarScores class with the default size and initial settings.
        /// </summary>
        public XRProgressBarScores()
        {
            Borders = BorderSide.None;


            WidthF = 75;
            HeightF = 20;
            OriginalWidthF = WidthF;

            pbScore4 = InitScore("pbScore4", Properties.Resources.report_progress_bar_score_4);
            pbScore3 = InitScore("pbScore3", Properties.Resources.report_progress_bar_score_3);
            pbScore2 = InitScore("pbScore2", Properties.Resources.report_progress_bar_score_2);
            pbScore1 = InitScore("pbScore1", Properties.Resources.report_progress_bar_score_1);

            // Starts with four equal quarters so the control shows all bands before real values
            // arrive.
            ArrangeScores(25, 25, 25, 25);

            Controls.Add(pbScore4);
            Controls.Add(pbScore3);
            Controls.Add(pbScore2);
            Controls.Add(pbScore1);

        }
        #endregion


        /// <summary>
        /// Sets the percentage of each score and places the score bars side by side. Scores with zero percentage are hidden.
        /// </summary>
        public void ArrangeScores(float percentScore4, float percentScore3, float percentScore2, float percentScore1)
        {
            this.percentScore4 = percentScore4;
            this.percentScore3 = percentScore3;
            this.percentScore2 = percentScore2;
            this.percentScore1 = percentScore1;


            float locationX = 0; // Applied for the first score and then for each next one. The scores location will be based on the width of the previous score and the previous locationX.
            // Each visible band starts where the previous one ended; example: shares 50, 30, 20, 0
            // on a 100-wide panel give bands at 0, 50 and 80, and the last is hidden.
            ArrangeScore(pbScore4, percentScore4, ref locationX, 0);
            ArrangeScore(pbScore3, percentScore3, ref locationX, 0);
            ArrangeScore(pbScore2, percentScore2, ref locationX, 0);
            ArrangeScore(pbScore1, percentScore1, ref locationX, 0);
        }

        protected override void OnSizeChanged(ChangeEventArgs e)
        {
            base.OnSizeChanged(e);

            // Rebuilds the bands from the stored shares so they track the panel's new width.
            if (pbScore1 != null)
            {
                ArrangeScores();
            }
        }


        XRProgressBar InitScore(string name, Image scoreImage)
        {
            // Spacing 0 makes each band span the full panel width before its percentage is
            // applied.
            return new XRProgressBar { Name = name, Image = scoreImage, Sizing = ImageSizeMode.Normal, SpaceX = 0, SpaceY = 0 };
        }




        void ArrangeScores()
        {
            ArrangeScores(percentScore4, percentScore3, percentScore2, percentScore1);
        }

        void ArrangeScore(XRProgressBar pbScore, float percentScore, ref float locationX, float locationY)
        {
            // A zero share hides the band and does not advance the position; negative shares are
            // still drawn at the minimum width.
            if (percentScore != 0)
            {
                pbScore.Visible = true;
                // Parent size must be set before Percent, because Percent scales from the width
                // set here.
                pbScore.ParentControlSizeF = new SizeF(this.WidthF, this.HeightF);
                pbScore.Percent = percentScore;
                pbScore.LocationF = new PointF(locationX, locationY);


                locationX += pbScore.WidthF;
            }
            else
            {
                pbScore.Visible = false;
            }
        }

    }
}
