namespace telbeZo.Modules.Reports.Scores
{
    partial class XRSubreportScorePercentage
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XRSubreportScorePercentage));
			this.xrCaption = new telbeZo.Modules.Reports.CustomControls.XRCaption();
			this.xrTable_Header = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell_LastWeek = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell_LastMonths = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable_Detail = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell_ScoreImage = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrPictureBox_Score = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell_Week_Score = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrProgressBar_Week_Score = new telbeZo.Modules.Reports.CustomControls.XRProgressBar();
			this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell_Months_Score = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrProgressBar_Months_Score = new telbeZo.Modules.Reports.CustomControls.XRProgressBar();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable_Header)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable_Detail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable_Detail});
			this.Detail.HeightF = 30F;
			this.Detail.KeepTogether = true;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCaption});
			this.ReportHeader.HeightF = 72F;
			// 
			// bindingSource
			// 
			this.bindingSource.DataMember = "ReportScorePercentage";
			this.bindingSource.Position = -1;
			// 
			// xrCaption
			// 
			this.xrCaption.Caption = "% of Events, by Severity";
			this.xrCaption.LocationFloat = new DevExpress.Utils.PointFloat(20F, 10F);
			this.xrCaption.Name = "xrCaption";
			this.xrCaption.SizeF = new System.Drawing.SizeF(800F, 40F);
			// 
			// xrTable_Header
			// 
			this.xrTable_Header.BackColor = System.Drawing.Color.LightGray;
			this.xrTable_Header.BorderColor = System.Drawing.Color.White;
			this.xrTable_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrTable_Header.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.xrTable_Header.LocationFloat = new DevExpress.Utils.PointFloat(20.00001F, 10.00001F);
			this.xrTable_Header.Name = "xrTable_Header";
			this.xrTable_Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			this.xrTable_Header.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
			this.xrTable_Header.SizeF = new System.Drawing.SizeF(800F, 30F);
			this.xrTable_Header.StylePriority.UseBackColor = false;
			this.xrTable_Header.StylePriority.UseBorderColor = false;
			this.xrTable_Header.StylePriority.UseBorders = false;
			this.xrTable_Header.StylePriority.UseFont = false;
			this.xrTable_Header.StylePriority.UsePadding = false;
			this.xrTable_Header.StylePriority.UseTextAlignment = false;
			this.xrTable_Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell_LastWeek,
            this.xrTableCell_LastMonths});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1D;
			// 
			// xrTableCell2
			// 
			this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell2.Name = "xrTableCell2";
			this.xrTableCell2.StylePriority.UseBorders = false;
			this.xrTableCell2.Weight = 0.22500003814697267D;
			// 
			// xrTableCell_LastWeek
			// 
			this.xrTableCell_LastWeek.Name = "xrTableCell_LastWeek";
			this.xrTableCell_LastWeek.Text = "Last week";
			this.xrTableCell_LastWeek.Weight = 1.3875000381469724D;
			// 
			// xrTableCell_LastMonths
			// 
			this.xrTableCell_LastMonths.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell_LastMonths.Name = "xrTableCell_LastMonths";
			this.xrTableCell_LastMonths.StylePriority.UseBorders = false;
			this.xrTableCell_LastMonths.Text = "Last 3 months";
			this.xrTableCell_LastMonths.Weight = 1.3874999237060548D;
			// 
			// xrTable_Detail
			// 
			this.xrTable_Detail.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable_Detail.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.xrTable_Detail.LocationFloat = new DevExpress.Utils.PointFloat(20F, 0F);
			this.xrTable_Detail.Name = "xrTable_Detail";
			this.xrTable_Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			this.xrTable_Detail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow});
			this.xrTable_Detail.SizeF = new System.Drawing.SizeF(800F, 30F);
			this.xrTable_Detail.StylePriority.UseBorders = false;
			this.xrTable_Detail.StylePriority.UseFont = false;
			this.xrTable_Detail.StylePriority.UsePadding = false;
			this.xrTable_Detail.StylePriority.UseTextAlignment = false;
			this.xrTable_Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow
			// 
			this.xrTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_ScoreImage,
            this.xrTableCell5,
            this.xrTableCell_Week_Score,
            this.xrTableCell6,
            this.xrTableCell_Months_Score});
			this.xrTableRow.Name = "xrTableRow";
			this.xrTableRow.Weight = 1.2000000000000002D;
			// 
			// xrTableCell_ScoreImage
			// 
			this.xrTableCell_ScoreImage.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox_Score});
			this.xrTableCell_ScoreImage.Name = "xrTableCell_ScoreImage";
			this.xrTableCell_ScoreImage.Weight = 0.22500000476837162D;
			// 
			// xrPictureBox_Score
			// 
			this.xrPictureBox_Score.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrPictureBox_Score.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.000005F);
			this.xrPictureBox_Score.Name = "xrPictureBox_Score";
			this.xrPictureBox_Score.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrPictureBox_Score.SizeF = new System.Drawing.SizeF(34F, 26F);
			this.xrPictureBox_Score.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
			this.xrPictureBox_Score.StylePriority.UseBorders = false;
			this.xrPictureBox_Score.StylePriority.UsePadding = false;
			this.xrPictureBox_Score.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPictureBox_BeforePrint);
			// 
			// xrTableCell5
			// 
			this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "percent_last_week", "{0:n2}")});
			this.xrTableCell5.Name = "xrTableCell5";
			this.xrTableCell5.StylePriority.UseTextAlignment = false;
			this.xrTableCell5.Text = "xrTableCell5";
			this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell5.Weight = 0.2625000023841858D;
			this.xrTableCell5.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Percent_BeforePrint);
			// 
			// xrTableCell_Week_Score
			// 
			this.xrTableCell_Week_Score.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrProgressBar_Week_Score});
			this.xrTableCell_Week_Score.Name = "xrTableCell_Week_Score";
			this.xrTableCell_Week_Score.Weight = 1.1250000309944155D;
			// 
			// xrProgressBar_Week_Score
			// 
			this.xrProgressBar_Week_Score.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrProgressBar_Week_Score.Image = ((System.Drawing.Image)(resources.GetObject("xrProgressBar_Week_Score.Image")));
			this.xrProgressBar_Week_Score.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 3.000005F);
			this.xrProgressBar_Week_Score.Name = "xrProgressBar_Week_Score";
			this.xrProgressBar_Week_Score.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrProgressBar_Week_Score.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.xrProgressBar_Week_Score.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.xrProgressBar_Week_Score.StylePriority.UseBorders = false;
			this.xrProgressBar_Week_Score.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrProgressBar_BeforePrint);
			// 
			// xrTableCell6
			// 
			this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "percent_last_months", "{0:n2}")});
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.StylePriority.UseTextAlignment = false;
			this.xrTableCell6.Text = "xrTableCell6";
			this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell6.Weight = 0.2624999952316283D;
			this.xrTableCell6.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Percent_BeforePrint);
			// 
			// xrTableCell_Months_Score
			// 
			this.xrTableCell_Months_Score.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrProgressBar_Months_Score});
			this.xrTableCell_Months_Score.Name = "xrTableCell_Months_Score";
			this.xrTableCell_Months_Score.Weight = 1.124999966621399D;
			// 
			// xrProgressBar_Months_Score
			// 
			this.xrProgressBar_Months_Score.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrProgressBar_Months_Score.Image = ((System.Drawing.Image)(resources.GetObject("xrProgressBar_Months_Score.Image")));
			this.xrProgressBar_Months_Score.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 3.000005F);
			this.xrProgressBar_Months_Score.Name = "xrProgressBar_Months_Score";
			this.xrProgressBar_Months_Score.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrProgressBar_Months_Score.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.xrProgressBar_Months_Score.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.xrProgressBar_Months_Score.StylePriority.UseBorders = false;
			this.xrProgressBar_Months_Score.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrProgressBar_BeforePrint);
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable_Header});
			this.GroupHeader1.HeightF = 67F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.RepeatEveryPage = true;
			// 
			// XRSubreportScorePercentage
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter,
            this.GroupHeader1});
			this.Version = "10.1";
			this.Controls.SetChildIndex(this.GroupHeader1, 0);
			this.Controls.SetChildIndex(this.ReportFooter, 0);
			this.Controls.SetChildIndex(this.PageFooter, 0);
			this.Controls.SetChildIndex(this.PageHeader, 0);
			this.Controls.SetChildIndex(this.ReportHeader, 0);
			this.Controls.SetChildIndex(this.BottomMargin, 0);
			this.Controls.SetChildIndex(this.TopMargin, 0);
			this.Controls.SetChildIndex(this.Detail, 0);
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable_Header)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable_Detail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		private CustomControls.XRCaption xrCaption;
		private DevExpress.XtraReports.UI.XRTable xrTable_Header;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell_LastWeek;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell_LastMonths;
		private DevExpress.XtraReports.UI.XRTable xrTable_Detail;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell_ScoreImage;
		private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_Score;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Week_Score;
		private CustomControls.XRProgressBar xrProgressBar_Week_Score;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Months_Score;
		private CustomControls.XRProgressBar xrProgressBar_Months_Score;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
	}
}
