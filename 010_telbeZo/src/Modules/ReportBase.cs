using DevExpress.XtraReports.UI;
using System.Drawing;
using telbeZo.Models;

namespace telbeZo.Modules
{
    /// <summary>
    /// Base of the print reports: the model whose rows it prints, its name (the file name of an
    /// export) and a report header band holding the title.
    /// </summary>
    public class ReportBase : XtraReport
    {
        internal BaseModel baseModel;

        protected ReportHeaderBand ReportHeader;
        protected XRLabel xrTitle;

        protected string reportName
        {
            get { return DisplayName; }
            set { DisplayName = value; }
        }

        public ReportBase()
        {
            ReportHeader = new ReportHeaderBand();
            ReportHeader.HeightF = 50F;
            xrTitle = new XRLabel();
            xrTitle.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            xrTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            xrTitle.SizeF = new SizeF(650F, 35F);
            ReportHeader.Controls.Add(xrTitle);
            Bands.Add(ReportHeader);
        }

        /// <summary>
        /// Binds the report to the model's tables; called before the document is made.
        /// </summary>
        public virtual void LoadData()
        {
        }
    }
}
