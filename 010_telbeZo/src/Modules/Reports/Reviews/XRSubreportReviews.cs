#region Using Directives

// Standard Libraries
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
// Common Libraries
using quaviVia.Settings;
using DevExpress.XtraReports.UI;
// Base Libraries
using telbeZo.Models.Fleet;
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.Reviews;
using telbeZo.Modules.Reports.Base;
using telbeZo.Modules.Reports.CustomControls;

#endregion

namespace telbeZo.Modules.Reports.Reviews
{
    /// <summary>
    /// Reviews report section with a centralized summary and the reviewed events per driver or vehicle
    /// </summary>
    internal class XRSubreportReviews : XRSubreportBase
    {

        #region Data Members

        /// <summary>
        /// Defaults to All. With All, the header shows the detailed-events caption and the Detail
        /// and footer bands are laid out; with any other value those parts are hidden and the
        /// Detail and footer BeforePrint handlers cancel printing. It can only be changed through
        /// the write-only ReportType property.
        /// </summary>
        private ReportTypeReviews reportType = ReportTypeReviews.All;              

        /// <summary>
        /// Overwritten in LaunchReport from the launch arguments and read when the detailed caption
        /// prints: Drivers gives the driver wording, and any other value gives the vehicle wording.
        /// </summary>
        private FleetType fleetType = FleetType.Drivers;

        /// <summary>
        /// The nested report instances created in the constructor and hosted by the two subreport
        /// controls; the Model setter, Clear and the Arrange methods forward model, clearing and
        /// width to them.
        /// </summary>
        private XRSubreportReviewsCentralized ReportCentralized;
        private XRSubreportReviewsDetailed ReportDetailed;

        /// <summary>
        /// Copied from the ReportReviews sender on each launch; under All it decides between the
        /// Detail band (true) and the no-data footer (false).
        /// </summary>
        private Boolean foundReviewsDetailedData = true;

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent has to run first, because it creates the subreport controls and the
        /// label that the following lines assign to.
        /// </summary>
        public XRSubreportReviews()
        {

            ///
            /// Required for Windows Form Designer support
            ///
            this.InitializeComponent();

            ///
            /// Create and Initialize
            ///
            this.ReportCentralized = new XRSubreportReviewsCentralized();
            this.ReportDetailed = new XRSubreportReviewsDetailed();

            ///
            /// Set Report Source
            ///
            this.xrSubreportReviewsCentralized.ReportSource = this.ReportCentralized;
            this.xrSubreportReviewsDetailed.ReportSource = this.ReportDetailed;
          
            // The border color applies to the left, right and bottom sides selected in
            // InitializeComponent.
            this.xrLabel_NoData.BorderColor = MainColor;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The base model is set first, then the same model object is handed to both nested reports
        /// so all three read one source; no getter is declared here.
        /// </summary>
        public override ReportModel Model
        {
            set
            {
                ///
                /// Set Base Model
                /// 
                base.Model = value;

                ///
                /// Set Data Source
                /// 
                ReportCentralized.Model = value;
                ReportDetailed.Model = value; 

            }
            
        }

        public ReportTypeReviews ReportType
        {
            set { this.reportType = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Resets the base first and then both nested reports, mirroring how the Model setter
        /// distributes state.
        /// </summary>
        public override void Clear()
        {
            // Clear base
            base.Clear();

            // Clear Report Centralized
            ReportCentralized.Clear();

            // Clear Report Detailed
            ReportDetailed.Clear();
        }

        /// <summary>
        /// Reacts only when the sender is a ReportReviews; for any other sender nothing here runs,
        /// including the base launch, so this subreport stays unbound.
        /// </summary>
        protected override void LaunchReport(Object sender, ReportOutputArgs e)
        {
            ///
            /// Check if Current Report
            /// 
            if (sender is ReportReviews)
            {
                ///
                /// Set Report Data Source
                ///
                bindingSource.DataSource = e.ReportSourceList[0];
             
                ///
                /// The fleet type may have been entered
                ///
                fleetType = e.ReportEntityInfo.FleetType;

                ///
                /// Check if there is data
                /// 
                ReportReviews reportReviews = sender as ReportReviews;
                foundReviewsDetailedData = reportReviews.FoundReviewsDetailedData;

                // Detail and footer are made mutually exclusive: for example,
                // FoundReviewsDetailedData false hides the Detail band and shows the footer
                // holding the no-data label. Other report types keep the visibility set during
                // arrangement.
                if (reportType == ReportTypeReviews.All)
                {
                    this.Detail.Visible = foundReviewsDetailedData;
                    this.ReportFooter.Visible = !foundReviewsDetailedData;
                }
                
                // Passes the key together with the label's current text to the dictionary.
                this.xrLabel_NoData.Text = languageDictionary.GetTranslation("No_Data_Available", this.xrLabel_NoData.Text);
               
               // Called last, after the data source, fleet type and band visibility are already
               // set.
               base.LaunchReport(sender, e);

            }// if (sender is )

        }// ReportLaunch ()

        /// <summary>
        /// Stacks header controls top-down by accumulating headerY. For example, with the
        /// centralized subreport at height 43.83 and type not All, the header becomes 43.83 high;
        /// with All, spaceY is added and ArrangeCaption advances headerY by the caption's
        /// placement.
        /// </summary>
        protected override void ArrangeHeader(float width)
        {
           
            float headerY = 0;
            ///
            /// Determin placement of each section
            /// 

            xrSubreportReviewsCentralized.LocationF = new PointF(0f, headerY);
            xrSubreportReviewsCentralized.WidthF = width;
            // Gives the nested report the same width as its hosting control so its own layout
            // matches.
            this.ReportCentralized.SetWidth = width;    
            headerY += xrSubreportReviewsCentralized.HeightF;
            

            if (reportType == ReportTypeReviews.All)
            {
                this.xrCaptionReviewsDetailed.Visible = true;
                headerY += spaceY;          
                ArrangeCaption(this.xrCaptionReviewsDetailed, width, ref headerY);
            }
            else
            {
                // Besides hiding it, the caption is moved to (-100, -100), leaving its stored
                // position outside the header height computed below.
                this.xrCaptionReviewsDetailed.LocationF = new PointF(-100f, -100f);
                this.xrCaptionReviewsDetailed.Visible = false;
            }


            // The header height is the accumulated y, so it shrinks or grows with whichever
            // controls were placed.
            ReportHeader.HeightF = headerY;

        }

        protected override void ArrangeDetail(float width)
        {

            if (reportType == ReportTypeReviews.All)
            {
                xrSubreportReviewsDetailed.LocationF = new PointF(0f, 0f);
                this.xrSubreportReviewsDetailed.Visible = true;
                xrSubreportReviewsDetailed.WidthF = width;
                this.ReportDetailed.SetWidth = width;
                // The band height is the subreport height plus spaceY; with the designer height of
                // 41.75 that is 41.75 + spaceY.
                Detail.HeightF = spaceY + this.xrSubreportReviewsDetailed.HeightF;                         
            }
            else
            {
                // Hiding is backed up by Detail_BeforePrint, which also cancels the band for any
                // non-All type.
                this.Detail.Visible = false;
                this.xrSubreportReviewsDetailed.Visible = false;
            }

        }

        protected override void ArrangeFooter(float width)
        {
            if (reportType == ReportTypeReviews.All)
            {
                xrLabel_NoData.LocationF = new PointF(0f, 0f);
                xrLabel_NoData.WidthF = width;
                // The footer holds only the no-data label, so its height equals the label's, 30
                // from the designer.
                ReportFooter.HeightF = xrLabel_NoData.HeightF;         
            }
            else
            {
                this.ReportFooter.Visible = false;
            }
        }

        #endregion


        #region Event Handlers

        /// <summary>
        /// The English caption is always built first and then passed as the second argument to the
        /// translation lookup when the language is not the default one.
        /// </summary>
        void xrCaptionReviewsDetailed_BeforePrint(object sender, PrintEventArgs e)
        {
            ///
            /// Caption of the detailed reviews
            /// 
            xrCaptionReviewsDetailed.Caption = "Reviewed Events for Each ";
            if (fleetType == FleetType.Drivers)
            {
                xrCaptionReviewsDetailed.Caption += "Driver";
            }
            else
            {
                xrCaptionReviewsDetailed.Caption += "Vehicle";
            }
            // Change if not English
            if (!(languageDictionary.IsDefaultLanguage))
            {
                if (fleetType == FleetType.Drivers)
                {
                    xrCaptionReviewsDetailed.Caption = languageDictionary.GetTranslation("Reviewed_Events_For_Each_Driver", xrCaptionReviewsDetailed.Caption);
                }
                else
                {
                    xrCaptionReviewsDetailed.Caption = languageDictionary.GetTranslation("Reviewed_Events_For_Each_Vehicle", xrCaptionReviewsDetailed.Caption);
                }

            }
        }

        void Detail_BeforePrint(object sender, PrintEventArgs e)
        {

            if (reportType != ReportTypeReviews.All)
            {
                // Second guard next to the Visible = false set in ArrangeDetail.
                e.Cancel = true;
            }
        }

        void ReportFooter_BeforePrint(object sender, PrintEventArgs e)
        {

            if (reportType != ReportTypeReviews.All)
            {
                // Same guard for the footer, matching ArrangeFooter hiding it.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs per bound row: rows whose compliant_behavior converts to true are skipped;
        /// otherwise the detailed report's ReviewID parameter is set from review_id, with 0 given
        /// as the conversion's second argument.
        /// </summary>
        void xrSubreportReviewsDetailed_BeforePrint(object sender, PrintEventArgs e)
        {
            ///
            /// Check if event should not be printed
            /// Only print the events that are not compliant
            ///
            if (Conversion.ToBool(GetCurrentColumnValue("compliant_behavior")))
            {
                e.Cancel = true;
                return;
            }

            // Set Review Id for Detail
            ReportDetailed.ReviewID.Value = Conversion.ToInteger(GetCurrentColumnValue("review_id"), 0);
        }

        #endregion

        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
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
            this.xrSubreportReviewsCentralized = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrSubreportReviewsDetailed = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrCaptionReviewsDetailed = new telbeZo.Modules.Reports.CustomControls.XRCaption();
            this.xrLabel_NoData = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Details
            //             
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreportReviewsDetailed});
            this.Detail.HeightF = 100F;
            // 
            // ReportHeader
            //        
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCaptionReviewsDetailed,
            this.xrSubreportReviewsCentralized});
            this.ReportHeader.HeightF = 139F;
            // 
            // Footer
            // 
            this.ReportFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ReportFooter_BeforePrint);
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel_NoData});
            this.ReportFooter.HeightF = 30F;            
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "ReportReviews";
            this.bindingSource.Position = -1;
            // 
            // xrSubreportReviewsCentralized
            // 
            this.xrSubreportReviewsCentralized.LocationFloat = new DevExpress.Utils.PointFloat(27.08333F, 22.87501F);
            this.xrSubreportReviewsCentralized.Name = "xrSubreportReviewsCentralized";
            this.xrSubreportReviewsCentralized.SizeF = new System.Drawing.SizeF(769.7917F, 43.83334F);
            // 
            // xrSubreportReviewsDetailed
            // 
            this.xrSubreportReviewsDetailed.LocationFloat = new DevExpress.Utils.PointFloat(27.08333F, 27.04166F);
            this.xrSubreportReviewsDetailed.Name = "xrSubreportReviewsDetailed";
            this.xrSubreportReviewsDetailed.SizeF = new System.Drawing.SizeF(769.7917F, 41.75F);
            this.xrSubreportReviewsDetailed.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreportReviewsDetailed_BeforePrint);
            // 
            // xrCaptionReviewsDetailed
            // 
            this.xrCaptionReviewsDetailed.Caption = "xrCaption1";
            this.xrCaptionReviewsDetailed.LocationFloat = new DevExpress.Utils.PointFloat(27.08333F, 89F);
            this.xrCaptionReviewsDetailed.Name = "xrCaptionReviewsDetailed";
            this.xrCaptionReviewsDetailed.SizeF = new System.Drawing.SizeF(769.7917F, 40F);
            this.xrCaptionReviewsDetailed.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCaptionReviewsDetailed_BeforePrint);
            // 
            // xrLabel_NoData
            // 
            this.xrLabel_NoData.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel_NoData.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel_NoData.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrLabel_NoData.Name = "xrLabel_NoData";
            this.xrLabel_NoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_NoData.SizeF = new System.Drawing.SizeF(771.875F, 30F);
            this.xrLabel_NoData.StylePriority.UseBorders = false;
            this.xrLabel_NoData.StylePriority.UseFont = false;
            this.xrLabel_NoData.StylePriority.UseTextAlignment = false;
            this.xrLabel_NoData.Text = "No data available";
            this.xrLabel_NoData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRSubreportReviews
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter});
            this.Version = "15.1";            
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Header control hosting ReportCentralized; its width and position are set in
        /// ArrangeHeader.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportReviewsCentralized;
        /// <summary>
        /// Detail-band control hosting ReportDetailed; its BeforePrint handler filters rows and
        /// sets the review parameter.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportReviewsDetailed;
        /// <summary>
        /// Header caption above the detailed section; shown only for the All report type.
        /// </summary>
        private telbeZo.Modules.Reports.CustomControls.XRCaption xrCaptionReviewsDetailed;
        /// <summary>
        /// Footer label whose text is translated in LaunchReport and which is shown when no
        /// detailed data was found.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel_NoData;
 



    }

}
