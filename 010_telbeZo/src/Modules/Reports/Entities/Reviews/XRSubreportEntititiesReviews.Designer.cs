namespace telbeZo.Modules.Reports.Entities.Reviews
{
    partial class XRSubreportEntititiesReviews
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xrCaption = new telbeZo.Modules.Reports.CustomControls.XRCaption();
            this.xrPictureBox_ReviewScore = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel_ReviewName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSubreportGraphics = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrLabel_NoData = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreportGraphics,
            this.xrLabel_ReviewName,
            this.xrPictureBox_ReviewScore});
            this.Detail.HeightF = 150F;
            this.Detail.KeepTogether = true;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCaption});
            this.ReportHeader.HeightF = 63F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_NoData});
            this.ReportFooter.HeightF = 30F;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "ReportEntitiesReviews";
            this.bindingSource.Position = -1;
            // 
            // xrCaption
            // 
            this.xrCaption.Caption = "xrCaption1";
            this.xrCaption.LocationFloat = new DevExpress.Utils.PointFloat(25F, 12.5F);
            this.xrCaption.Name = "xrCaption";
            this.xrCaption.SizeF = new System.Drawing.SizeF(803.5417F, 40F);
            this.xrCaption.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCaption_BeforePrint);
            // 
            // xrPictureBox_ReviewScore
            // 
            this.xrPictureBox_ReviewScore.LocationFloat = new DevExpress.Utils.PointFloat(20.83F, 22.92F);
            this.xrPictureBox_ReviewScore.Name = "xrPictureBox_ReviewScore";
            this.xrPictureBox_ReviewScore.SizeF = new System.Drawing.SizeF(34F, 26F);
            this.xrPictureBox_ReviewScore.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrPictureBox_ReviewScore_BeforePrint);
            // 
            // xrLabel_ReviewName
            // 
            this.xrLabel_ReviewName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "review_name")});
            this.xrLabel_ReviewName.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel_ReviewName.LocationFloat = new DevExpress.Utils.PointFloat(54.83001F, 22.92F);
            this.xrLabel_ReviewName.Name = "xrLabel_ReviewName";
            this.xrLabel_ReviewName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_ReviewName.SizeF = new System.Drawing.SizeF(100F, 26F);
            this.xrLabel_ReviewName.StylePriority.UseFont = false;
            this.xrLabel_ReviewName.StylePriority.UseTextAlignment = false;
            this.xrLabel_ReviewName.Text = "xrLabel_ReviewName";
            this.xrLabel_ReviewName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrSubreportGraphics
            // 
            this.xrSubreportGraphics.LocationFloat = new DevExpress.Utils.PointFloat(181.25F, 22.92F);
            this.xrSubreportGraphics.Name = "xrSubreportGraphics";
            this.xrSubreportGraphics.SizeF = new System.Drawing.SizeF(632.2917F, 93.83334F);
            this.xrSubreportGraphics.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreportGraphics_BeforePrint);
            // 
            // xrLabel_NoData
            // 
            this.xrLabel_NoData.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel_NoData.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel_NoData.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrLabel_NoData.Name = "xrLabel_NoData";
            this.xrLabel_NoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_NoData.SizeF = new System.Drawing.SizeF(800F, 30F);
            this.xrLabel_NoData.StylePriority.UseBorders = false;
            this.xrLabel_NoData.StylePriority.UseFont = false;
            this.xrLabel_NoData.StylePriority.UseTextAlignment = false;
            this.xrLabel_NoData.Text = "No data available";
            this.xrLabel_NoData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRSubreportEntititiesReviews
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter});
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private telbeZo.Modules.Reports.CustomControls.XRCaption xrCaption;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportGraphics;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_ReviewName;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox_ReviewScore;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_NoData;
    }
}
