/*
 * Builds a report header panel with a logo on the left and, to its right, two stacked centred
 * labels for the report title and the reporting period. SetCaption fills the labels from the
 * loader and the model. It composes a translated report name with an optional "for" suffix naming
 * the company and location or the customer. ArrangeControls recomputes positions from the panel
 * size and runs from the constructor and on each size change. A PrintOnPage handler keeps the
 * panel off every page after the first.
 */
using telbeZo.Models.Reports.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace telbeZo.Modules.Reports.CustomControls
{
    class XRReportCaption : XRPanel
    {
        #region Private variables

        /// <summary>
        /// 32 x 32 logo; its width decides where the labels start.
        /// </summary>
        private XRPictureBox xrPictureBoxLogo2;
        private XRLabel xrLabelCaption;
        private XRLabel xrLabelDate;

        #endregion

        #region Constructor

        public XRReportCaption()
        {
            xrPictureBoxLogo2 = new XRPictureBox();
            xrPictureBoxLogo2.LocationF = new PointF(0, 0);
            xrPictureBoxLogo2.SizeF = new SizeF(32, 32);
            xrPictureBoxLogo2.Sizing = ImageSizeMode.Normal;
            xrPictureBoxLogo2.Image = Properties.Resources.CC_logo_report2;

            xrLabelCaption = new XRLabel();
            xrLabelCaption.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // A starting width only; ArrangeControls overwrites it from the panel width.
            xrLabelCaption.SizeF = new SizeF(400, 16);
            // With the StylePriority flags off, the font and alignment set here take precedence
            // over any report style.
            xrLabelCaption.StylePriority.UseFont = false;
            xrLabelCaption.StylePriority.UseTextAlignment = false;
            xrLabelCaption.Text = "";
            xrLabelCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            xrLabelDate = new XRLabel();
            xrLabelDate.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabelDate.SizeF = new SizeF(400, 16);
            xrLabelDate.StylePriority.UseFont = false;
            xrLabelDate.StylePriority.UseTextAlignment = false;
            xrLabelDate.Text = "";
            xrLabelDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;


            // The children exist before the size is assigned below. OnSizeChanged calls
            // ArrangeControls with no null check, so any resize must come after they are created.
            Controls.Add(xrPictureBoxLogo2);
            Controls.Add(xrLabelCaption);
            Controls.Add(xrLabelDate);

            // At 800 x 32 the layout puts the logo at (0, 0), the 768-wide caption at (32, 0) and
            // the date at (32, 16).
            WidthF = 800;
            HeightF = 32;


            PrintOnPage += XRReportCaption_PrintOnPage;

            ArrangeControls();
        }
        #endregion


        #region Public methods

        /// <summary>
        /// Gets report type and customer (or location) name from the loader and sets is up to the report caption.
        /// </summary>
        public void SetCaption(ReportLoader loader, ReportModel model)
        {
            // The title is assigned first and the suffix appended to it, so calling this again
            // replaces the text rather than adding to it.
            xrLabelCaption.Text = GetReportTypeName(loader.reportType, model);

            // An empty result means no suffix, which is always the case for Entities reports.
            string reportCompanyName = GetReportCompanyName(loader, " - ");

            if (reportCompanyName != string.Empty)
            {
                // Appends the translated word for "for" and the name, giving the title followed
                // by, for example, "Company - Location".
                xrLabelCaption.Text += (" " + model.languageDictionary.GetTranslation("For", "for", false) + " " + reportCompanyName);
            }

            // The short date format follows the current culture; the start and end of the period
            // are joined by " - ".
            xrLabelDate.Text = loader.reportStartDate.ToShortDateString() + " - " + loader.reportEndDate.ToShortDateString();
        }


        #endregion

        #region Overriden methods

        protected override void OnSizeChanged(ChangeEventArgs e)
        {
            base.OnSizeChanged(e);
            ArrangeControls();
        }

        /// <summary>
        /// Method will cancel default print on page list rendering and will render xr control only on first page.
        /// </summary>
        void XRReportCaption_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // PageIndex is zero-based, so cancelling every non-zero index prints the caption on
            // the first page only.
            if (e.PageIndex != 0)
                e.Cancel = true;
        }

        #endregion

        private void ArrangeControls() 
        {
            // Centres the logo vertically; on a panel shorter than 32 the offset goes negative,
            // e.g. height 20 gives -6.
            xrPictureBoxLogo2.LocationF = new PointF(0, (this.HeightF - xrPictureBoxLogo2.HeightF) / 2);

            // The labels take all the width to the right of the logo: 800 - 0 - 32 = 768.
            xrLabelCaption.WidthF = this.WidthF - xrPictureBoxLogo2.LocationF.X - xrPictureBoxLogo2.WidthF;

            xrLabelDate.WidthF = xrLabelCaption.WidthF;

            // Centres the two 16-high labels as one block: with height 40, (40 - 32) / 2 = 4 for
            // the caption, and the date goes at 20.
            xrLabelCaption.LocationF = new PointF(xrPictureBoxLogo2.LocationF.X + xrPictureBoxLogo2.WidthF, (this.HeightF - (xrLabelCaption.HeightF + xrLabelDate.HeightF)) / 2);
            xrLabelDate.LocationF = new PointF(xrLabelCaption.LocationF.X, xrLabelCaption.LocationF.Y + xrLabelCaption.HeightF);

          
        }

        /// <summary>
        /// Method, that is getting report name. Reports name are mainly depended on the report type. Therefore for most reports it only returns the report type name.
        /// For Drive Report name depends on the fleet type, therefore method needs run property from the model and report type name must be selected from there.
        /// </summary>
        static string GetReportTypeName(ReportType reportType, ReportModel model)
        {
            string reportName = string.Empty;
            // Each known type maps to a translation key plus an English default passed to
            // GetTranslation.
            if (reportType == ReportType.Scores)
            {
                reportName = model.languageDictionary.GetTranslation("Scores_Report", "Scores Report");
            }
            else if(reportType == ReportType.Reviews)
            {
                reportName = model.languageDictionary.GetTranslation("Reviews_Report", "Reviews Report");
            }
            else if(reportType == ReportType.Reviews_Events_Detailed)
            {
                reportName = model.languageDictionary.GetTranslation("Reviews_Report_Detailed", "Detailed Reviews Report");
            }
            else if(reportType == ReportType.Incidents)
            {
                reportName = model.languageDictionary.GetTranslation("Incidents_Report", "Incidents Report");
            }
            else if (reportType == ReportType.Coach)
            {
                reportName = model.languageDictionary.GetTranslation("Coach_Report", "Coach Report");
            }
            else if(reportType == ReportType.Gps_Idle_Time)
            {
                reportName = model.languageDictionary.GetTranslation("Gps_Report", "Gps Report");
            }
            else if (reportType == ReportType.Overview)
            {
                reportName = model.languageDictionary.GetTranslation("Overview_Report", "Overview Report");
            }
            else if (reportType == ReportType.All)
            {
                reportName = model.languageDictionary.GetTranslation("All_Report", "All Reports");
            }
            else if(reportType == ReportType.Managed_Service)
            {
                reportName = model.languageDictionary.GetTranslation("Managed_Service_Report", "Managed Service Report");
            }
            else if (reportType == ReportType.Entities)
            {
                // Entities reports are named after the fleet: Drivers gets the driver report name
                // and any other fleet type the vehicle report name. With no model, the name stays
                // empty and falls through to the generic name.
                if (model != null)
                {
                    reportName = model.fleetType == FleetType.Drivers ? model.languageDictionary.GetTranslation("Driver_Report", "Driver Report") : model.languageDictionary.GetTranslation("Vehicle_Report", "Vehicle Report");
                }
            }

            // Unknown types, an Entities report without a model, and a translation that comes back
            // empty all end here with the generic name. Without a model, the untranslated default
            // is used.
            if (reportName == string.Empty)
            {
                reportName = model != null ? model.languageDictionary.GetTranslation("Brivedor_Report", "Brivedor Report") : "Brivedor Report";
            }

            return reportName;
        }

        static string GetReportCompanyName(ReportLoader loader, string locationSeparator)
        {
            // Entities reports get no company suffix at all.
            if (loader.reportType == ReportType.Entities)
                return string.Empty;

            string reportCompanyName = string.Empty;

            // if loadDataType.Server and UserAccountType.BrivedorUser: show customer name
            // else: show company and location
            bool showCompLocText = true;

            // Only server-loaded data viewed under this account type shows the loader's customer;
            // every other case shows the company and location from MainSettings.
            if (loader.loadDataType == LoadDataType.Server && MainSettings.UserAccountType == UserAccountType.BrivedorUser)
            {
                showCompLocText = false;
            }

            if(showCompLocText)
            {
                // Joins company and location with the separator, e.g. "Company - Location".
                reportCompanyName = MainSettings.CompanyName + locationSeparator + MainSettings.LocationName;
            }
            else if(!string.IsNullOrEmpty(loader.customerName))
            {
                // The customer comes first, and the separator is added only when a location or
                // department follows. Location wins over department, so customer C with only
                // department D gives "C - D". An empty customer leaves the result empty, so no
                // suffix is added.
                reportCompanyName = loader.customerName;

                if (!string.IsNullOrEmpty(loader.locationName) || !string.IsNullOrEmpty(loader.departmentName))
                    reportCompanyName += locationSeparator;

                // Location has priority over department
                if (!string.IsNullOrEmpty(loader.locationName))
                    reportCompanyName += loader.locationName;
                else
                    reportCompanyName += loader.departmentName;
            }

            return reportCompanyName;
        }
    }
}
