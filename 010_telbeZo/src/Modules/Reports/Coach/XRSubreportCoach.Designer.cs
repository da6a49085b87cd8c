namespace telbeZo.Modules.Reports.Coach
{
    internal partial class XRSubreportCoach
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XRSubreportCoach));
            this.xrCaption1 = new CustomControls.XRCaption();
            this.bindingSourceDays = new System.Windows.Forms.BindingSource(this.components);
            this.xrCaption2 = new CustomControls.XRCaption();
            this.xrTableHeader1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell_HeaderCoach = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_LastWeek = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_LastTwoWeeks = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_TrendCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableHeader2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableDetail1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow_Detail1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell_Driver = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_ProgressBar_LastWeek = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrProgressBar_LastWeek = new CustomControls.XRProgressBar();
            this.xrTableCell_PercentLastWeek = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_ProgressBar_LastTwoWeeks = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrProgressBar_LastTwoWeeks = new CustomControls.XRProgressBar();
            this.xrTableCell_PercentLastTwoWeeks = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell_Trend = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrProgressBarTrend = new CustomControls.XRProgressBarTrend();
            this.xrTableDetail2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow_Detail2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell_FirstDay = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel_1_NoData = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel_2_NoData = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDetail2,
            this.xrTableDetail1});
            this.Detail.HeightF = 30F;
            this.Detail.KeepTogether = true;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCaption1,
            this.xrCaption2});
            this.ReportHeader.HeightF = 100F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_2_NoData,
            this.xrLabel_1_NoData});
            this.ReportFooter.HeightF = 25F;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "ReportCoach";
            this.bindingSource.Position = -1;
            // 
            // xrCaption1
            // 
            this.xrCaption1.Caption = "xrCaption1";
            this.xrCaption1.Dpi = 100F;
            this.xrCaption1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 20.41667F);
            this.xrCaption1.Name = "xrCaption1";
            this.xrCaption1.SizeF = new System.Drawing.SizeF(500F, 50F);
            this.xrCaption1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCaption1_BeforePrint);
            // 
            // bindingSourceDays
            // 
            this.bindingSourceDays.DataMember = "ReportCoachDays";
            this.bindingSourceDays.DataSource = this.dataSet;
            // 
            // xrCaption2
            // 
            this.xrCaption2.Caption = "xrCaption1";
            this.xrCaption2.Dpi = 100F;
            this.xrCaption2.LocationFloat = new DevExpress.Utils.PointFloat(530F, 20.42F);
            this.xrCaption2.Name = "xrCaption2";
            this.xrCaption2.SizeF = new System.Drawing.SizeF(300F, 50F);
            this.xrCaption2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCaption2_BeforePrint);
            // 
            // xrTableHeader1
            // 
            this.xrTableHeader1.BorderColor = System.Drawing.Color.White;
            this.xrTableHeader1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableHeader1.Dpi = 100F;
            this.xrTableHeader1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableHeader1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.xrTableHeader1.Name = "xrTableHeader1";
            this.xrTableHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableHeader1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTableHeader1.SizeF = new System.Drawing.SizeF(500F, 80F);
            this.xrTableHeader1.StylePriority.UseBorderColor = false;
            this.xrTableHeader1.StylePriority.UseBorders = false;
            this.xrTableHeader1.StylePriority.UseFont = false;
            this.xrTableHeader1.StylePriority.UsePadding = false;
            this.xrTableHeader1.StylePriority.UseTextAlignment = false;
            this.xrTableHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_HeaderCoach,
            this.xrTableCell_LastWeek,
            this.xrTableCell_LastTwoWeeks,
            this.xrTableCell_TrendCaption});
            this.xrTableRow4.Dpi = 100F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell_HeaderCoach
            // 
            this.xrTableCell_HeaderCoach.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell_HeaderCoach.Dpi = 100F;
            this.xrTableCell_HeaderCoach.Name = "xrTableCell_HeaderCoach";
            this.xrTableCell_HeaderCoach.StylePriority.UseBorders = false;
            this.xrTableCell_HeaderCoach.StylePriority.UseTextAlignment = false;
            this.xrTableCell_HeaderCoach.Text = "Drivers to Coach";
            this.xrTableCell_HeaderCoach.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell_HeaderCoach.Weight = 0.9040499816305981D;
            this.xrTableCell_HeaderCoach.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_HeaderCoach_BeforePrint);
            // 
            // xrTableCell_LastWeek
            // 
            this.xrTableCell_LastWeek.Dpi = 100F;
            this.xrTableCell_LastWeek.Name = "xrTableCell_LastWeek";
            this.xrTableCell_LastWeek.Text = "Last Week";
            this.xrTableCell_LastWeek.Weight = 0.7533749951393491D;
            // 
            // xrTableCell_LastTwoWeeks
            // 
            this.xrTableCell_LastTwoWeeks.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell_LastTwoWeeks.Dpi = 100F;
            this.xrTableCell_LastTwoWeeks.Name = "xrTableCell_LastTwoWeeks";
            this.xrTableCell_LastTwoWeeks.StylePriority.UseBorders = false;
            this.xrTableCell_LastTwoWeeks.Text = "Two Weeks Ago";
            this.xrTableCell_LastTwoWeeks.Weight = 0.7533749951393489D;
            // 
            // xrTableCell_TrendCaption
            // 
            this.xrTableCell_TrendCaption.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell_TrendCaption.Dpi = 100F;
            this.xrTableCell_TrendCaption.Name = "xrTableCell_TrendCaption";
            this.xrTableCell_TrendCaption.StylePriority.UseBorders = false;
            this.xrTableCell_TrendCaption.Text = "Trend";
            this.xrTableCell_TrendCaption.Weight = 0.6027000134931291D;
            // 
            // xrTableHeader2
            // 
            this.xrTableHeader2.BorderColor = System.Drawing.Color.White;
            this.xrTableHeader2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableHeader2.Dpi = 100F;
            this.xrTableHeader2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableHeader2.LocationFloat = new DevExpress.Utils.PointFloat(530F, 10F);
            this.xrTableHeader2.Name = "xrTableHeader2";
            this.xrTableHeader2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTableHeader2.SizeF = new System.Drawing.SizeF(300F, 80F);
            this.xrTableHeader2.StylePriority.UseBorderColor = false;
            this.xrTableHeader2.StylePriority.UseBorders = false;
            this.xrTableHeader2.StylePriority.UseFont = false;
            this.xrTableHeader2.StylePriority.UseTextAlignment = false;
            this.xrTableHeader2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell17});
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Angle = 90F;
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.bindingSourceDays, "day1", "{0:M/d/yyyy}")});
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.Weight = 0.4275000381469727D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Angle = 90F;
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.bindingSourceDays, "day2", "{0:M/d/yyyy}")});
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Weight = 0.4275000381469727D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Angle = 90F;
            this.xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.bindingSourceDays, "day3", "{0:M/d/yyyy}")});
            this.xrTableCell10.Dpi = 100F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Weight = 0.4274999618530273D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Angle = 90F;
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.bindingSourceDays, "day4", "{0:M/d/yyyy}")});
            this.xrTableCell11.Dpi = 100F;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Weight = 0.4274999809265137D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Angle = 90F;
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.bindingSourceDays, "day5", "{0:M/d/yyyy}")});
            this.xrTableCell15.Dpi = 100F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Weight = 0.4274999904632569D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Angle = 90F;
            this.xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.bindingSourceDays, "day6", "{0:M/d/yyyy}")});
            this.xrTableCell16.Dpi = 100F;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Weight = 0.42749999523162846D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Angle = 90F;
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.bindingSourceDays, "day7", "{0:M/d/yyyy}")});
            this.xrTableCell17.Dpi = 100F;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.Weight = 0.4349999952316284D;
            // 
            // xrTableDetail1
            // 
            this.xrTableDetail1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableDetail1.Dpi = 100F;
            this.xrTableDetail1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableDetail1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrTableDetail1.Name = "xrTableDetail1";
            this.xrTableDetail1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableDetail1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow_Detail1});
            this.xrTableDetail1.SizeF = new System.Drawing.SizeF(500F, 30F);
            this.xrTableDetail1.StylePriority.UseBorders = false;
            this.xrTableDetail1.StylePriority.UseFont = false;
            this.xrTableDetail1.StylePriority.UsePadding = false;
            this.xrTableDetail1.StylePriority.UseTextAlignment = false;
            this.xrTableDetail1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow_Detail1
            // 
            this.xrTableRow_Detail1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_Driver,
            this.xrTableCell2,
            this.xrTableCell_ProgressBar_LastWeek,
            this.xrTableCell_PercentLastWeek,
            this.xrTableCell3,
            this.xrTableCell_ProgressBar_LastTwoWeeks,
            this.xrTableCell_PercentLastTwoWeeks,
            this.xrTableCell_Trend});
            this.xrTableRow_Detail1.Dpi = 100F;
            this.xrTableRow_Detail1.Name = "xrTableRow_Detail1";
            this.xrTableRow_Detail1.Weight = 1D;
            // 
            // xrTableCell_Driver
            // 
            this.xrTableCell_Driver.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "entity_name")});
            this.xrTableCell_Driver.Dpi = 100F;
            this.xrTableCell_Driver.Name = "xrTableCell_Driver";
            this.xrTableCell_Driver.Text = "xrTableCell_Driver";
            this.xrTableCell_Driver.Weight = 0.8999999501705185D;
            this.xrTableCell_Driver.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Driver_BeforePrint);
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "severity_last_week")});
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.17999997786998928D;
            // 
            // xrTableCell_ProgressBar_LastWeek
            // 
            this.xrTableCell_ProgressBar_LastWeek.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrProgressBar_LastWeek});
            this.xrTableCell_ProgressBar_LastWeek.Dpi = 100F;
            this.xrTableCell_ProgressBar_LastWeek.Name = "xrTableCell_ProgressBar_LastWeek";
            this.xrTableCell_ProgressBar_LastWeek.Weight = 0.1799999837875383D;
            // 
            // xrProgressBar_LastWeek
            // 
            this.xrProgressBar_LastWeek.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrProgressBar_LastWeek.Dpi = 100F;
            this.xrProgressBar_LastWeek.Image = ((System.Drawing.Image)(resources.GetObject("xrProgressBar_LastWeek.Image")));
            this.xrProgressBar_LastWeek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrProgressBar_LastWeek.Name = "xrProgressBar_LastWeek";
            this.xrProgressBar_LastWeek.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrProgressBar_LastWeek.SizeF = new System.Drawing.SizeF(20F, 23F);
            this.xrProgressBar_LastWeek.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrProgressBar_LastWeek.StylePriority.UseBorders = false;
            this.xrProgressBar_LastWeek.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrProgressBar_BeforePrint);
            // 
            // xrTableCell_PercentLastWeek
            // 
            this.xrTableCell_PercentLastWeek.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "percent_last_week", "{0:n2}")});
            this.xrTableCell_PercentLastWeek.Dpi = 100F;
            this.xrTableCell_PercentLastWeek.Name = "xrTableCell_PercentLastWeek";
            this.xrTableCell_PercentLastWeek.StylePriority.UseTextAlignment = false;
            this.xrTableCell_PercentLastWeek.Text = "xrTableCell_PercentLastWeek";
            this.xrTableCell_PercentLastWeek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_PercentLastWeek.Weight = 0.3900000508594478D;
            this.xrTableCell_PercentLastWeek.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Percent_BeforePrint);
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "severity_last_two_weeks")});
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.17999998502254652D;
            // 
            // xrTableCell_ProgressBar_LastTwoWeeks
            // 
            this.xrTableCell_ProgressBar_LastTwoWeeks.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrProgressBar_LastTwoWeeks});
            this.xrTableCell_ProgressBar_LastTwoWeeks.Dpi = 100F;
            this.xrTableCell_ProgressBar_LastTwoWeeks.Name = "xrTableCell_ProgressBar_LastTwoWeeks";
            this.xrTableCell_ProgressBar_LastTwoWeeks.Weight = 0.1799999802112596D;
            // 
            // xrProgressBar_LastTwoWeeks
            // 
            this.xrProgressBar_LastTwoWeeks.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrProgressBar_LastTwoWeeks.Dpi = 100F;
            this.xrProgressBar_LastTwoWeeks.Image = ((System.Drawing.Image)(resources.GetObject("xrProgressBar_LastTwoWeeks.Image")));
            this.xrProgressBar_LastTwoWeeks.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrProgressBar_LastTwoWeeks.Name = "xrProgressBar_LastTwoWeeks";
            this.xrProgressBar_LastTwoWeeks.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrProgressBar_LastTwoWeeks.SizeF = new System.Drawing.SizeF(20F, 23F);
            this.xrProgressBar_LastTwoWeeks.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrProgressBar_LastTwoWeeks.StylePriority.UseBorders = false;
            this.xrProgressBar_LastTwoWeeks.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrProgressBar_BeforePrint);
            // 
            // xrTableCell_PercentLastTwoWeeks
            // 
            this.xrTableCell_PercentLastTwoWeeks.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "percent_last_two_weeks", "{0:n2}")});
            this.xrTableCell_PercentLastTwoWeeks.Dpi = 100F;
            this.xrTableCell_PercentLastTwoWeeks.Name = "xrTableCell_PercentLastTwoWeeks";
            this.xrTableCell_PercentLastTwoWeeks.StylePriority.UseTextAlignment = false;
            this.xrTableCell_PercentLastTwoWeeks.Text = "xrTableCell_PercentLastTwoWeeks";
            this.xrTableCell_PercentLastTwoWeeks.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_PercentLastTwoWeeks.Weight = 0.39000003583907644D;
            this.xrTableCell_PercentLastTwoWeeks.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Percent_BeforePrint);
            // 
            // xrTableCell_Trend
            // 
            this.xrTableCell_Trend.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrProgressBarTrend});
            this.xrTableCell_Trend.Dpi = 100F;
            this.xrTableCell_Trend.Name = "xrTableCell_Trend";
            this.xrTableCell_Trend.StylePriority.UseTextAlignment = false;
            this.xrTableCell_Trend.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell_Trend.Weight = 0.5999998054504416D;
            // 
            // xrProgressBarTrend
            // 
            this.xrProgressBarTrend.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrProgressBarTrend.Dpi = 100F;
            this.xrProgressBarTrend.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrProgressBarTrend.Name = "xrProgressBarTrend";
            this.xrProgressBarTrend.SizeF = new System.Drawing.SizeF(80F, 25F);
            this.xrProgressBarTrend.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrProgressBar_BeforePrint);
            // 
            // xrTableDetail2
            // 
            this.xrTableDetail2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableDetail2.Dpi = 100F;
            this.xrTableDetail2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrTableDetail2.LocationFloat = new DevExpress.Utils.PointFloat(530F, 0F);
            this.xrTableDetail2.Name = "xrTableDetail2";
            this.xrTableDetail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableDetail2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow_Detail2});
            this.xrTableDetail2.SizeF = new System.Drawing.SizeF(300F, 30F);
            this.xrTableDetail2.StylePriority.UseBorders = false;
            this.xrTableDetail2.StylePriority.UseFont = false;
            this.xrTableDetail2.StylePriority.UsePadding = false;
            this.xrTableDetail2.StylePriority.UseTextAlignment = false;
            this.xrTableDetail2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow_Detail2
            // 
            this.xrTableRow_Detail2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell_FirstDay,
            this.xrTableCell7,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrTableCell20});
            this.xrTableRow_Detail2.Dpi = 100F;
            this.xrTableRow_Detail2.Name = "xrTableRow_Detail2";
            this.xrTableRow_Detail2.Weight = 1D;
            // 
            // xrTableCell_FirstDay
            // 
            this.xrTableCell_FirstDay.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "severity1")});
            this.xrTableCell_FirstDay.Dpi = 100F;
            this.xrTableCell_FirstDay.Name = "xrTableCell_FirstDay";
            this.xrTableCell_FirstDay.Text = "xrTableCell_FirstDay";
            this.xrTableCell_FirstDay.Weight = 0.3045937624931335D;
            this.xrTableCell_FirstDay.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Days_BeforePrint);
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "severity2")});
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.Weight = 0.3045937624931335D;
            this.xrTableCell7.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Days_BeforePrint);
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "severity3")});
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 0.30459378156661987D;
            this.xrTableCell5.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Days_BeforePrint);
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "severity4")});
            this.xrTableCell6.Dpi = 100F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 0.3045937624931335D;
            this.xrTableCell6.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Days_BeforePrint);
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "severity5")});
            this.xrTableCell18.Dpi = 100F;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "xrTableCell18";
            this.xrTableCell18.Weight = 0.30459376440048225D;
            this.xrTableCell18.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Days_BeforePrint);
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "severity6")});
            this.xrTableCell19.Dpi = 100F;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "xrTableCell19";
            this.xrTableCell19.Weight = 0.3045937653541565D;
            this.xrTableCell19.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Days_BeforePrint);
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "severity7")});
            this.xrTableCell20.Dpi = 100F;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "xrTableCell20";
            this.xrTableCell20.Weight = 0.30993751564025884D;
            this.xrTableCell20.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell_Days_BeforePrint);
            // 
            // xrLabel_1_NoData
            // 
            this.xrLabel_1_NoData.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel_1_NoData.Dpi = 100F;
            this.xrLabel_1_NoData.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel_1_NoData.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrLabel_1_NoData.Name = "xrLabel_1_NoData";
            this.xrLabel_1_NoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_1_NoData.SizeF = new System.Drawing.SizeF(500F, 25F);
            this.xrLabel_1_NoData.StylePriority.UseBorders = false;
            this.xrLabel_1_NoData.StylePriority.UseFont = false;
            this.xrLabel_1_NoData.StylePriority.UseTextAlignment = false;
            this.xrLabel_1_NoData.Text = "No data available";
            this.xrLabel_1_NoData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel_2_NoData
            // 
            this.xrLabel_2_NoData.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel_2_NoData.Dpi = 100F;
            this.xrLabel_2_NoData.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel_2_NoData.LocationFloat = new DevExpress.Utils.PointFloat(530F, 0F);
            this.xrLabel_2_NoData.Name = "xrLabel_2_NoData";
            this.xrLabel_2_NoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_2_NoData.SizeF = new System.Drawing.SizeF(300F, 25F);
            this.xrLabel_2_NoData.StylePriority.UseBorders = false;
            this.xrLabel_2_NoData.StylePriority.UseFont = false;
            this.xrLabel_2_NoData.StylePriority.UseTextAlignment = false;
            this.xrLabel_2_NoData.Text = "No data available";
            this.xrLabel_2_NoData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableHeader1,
            this.xrTableHeader2});
            this.GroupHeader1.Dpi = 100F;
            this.GroupHeader1.HeightF = 100F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // XRSubreportCoach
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
            this.Version = "16.2";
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
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private CustomControls.XRCaption xrCaption1;
        private System.Windows.Forms.BindingSource bindingSourceDays;
        private CustomControls.XRCaption xrCaption2;
        private DevExpress.XtraReports.UI.XRTable xrTableHeader1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_HeaderCoach;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_LastWeek;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_LastTwoWeeks;
        private DevExpress.XtraReports.UI.XRTable xrTableHeader2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow_Detail1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Driver;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_ProgressBar_LastWeek;
        private CustomControls.XRProgressBar xrProgressBar_LastWeek;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_PercentLastWeek;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_ProgressBar_LastTwoWeeks;
        private CustomControls.XRProgressBar xrProgressBar_LastTwoWeeks;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_PercentLastTwoWeeks;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow_Detail2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_FirstDay;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_1_NoData;
        private DevExpress.XtraReports.UI.XRLabel xrLabel_2_NoData;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_Trend;
        private CustomControls.XRProgressBarTrend xrProgressBarTrend;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell_TrendCaption;
    }
}
