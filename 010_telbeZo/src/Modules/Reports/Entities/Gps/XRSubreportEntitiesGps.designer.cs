using System;
using System.Drawing;
using System.Drawing.Printing;
namespace telbeZo.Modules.Reports.Entities.Gps
{
    partial class XRSubreportEntitiesGps
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os Recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true para descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.xrSubreportGpsDetail = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrSubreportGpsTotal_Current = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrSubreportGpsTotal_Previous = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreportGpsTotal_Previous,
            this.xrSubreportGpsTotal_Current,
            this.xrSubreportGpsDetail});
            this.ReportHeader.HeightF = 150F;
            // 
            // xrSubreportGpsDetail
            // 
            this.xrSubreportGpsDetail.LocationFloat = new DevExpress.Utils.PointFloat(22.91667F, 10.00001F);
            this.xrSubreportGpsDetail.Name = "xrSubreportGpsDetail";
            this.xrSubreportGpsDetail.SizeF = new System.Drawing.SizeF(764.5833F, 39.66667F);
            this.xrSubreportGpsDetail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreportGpsDetail_BeforePrint);
            // 
            // xrSubreportGpsTotal_Current
            // 
            this.xrSubreportGpsTotal_Current.LocationFloat = new DevExpress.Utils.PointFloat(22.91667F, 63.54167F);
            this.xrSubreportGpsTotal_Current.Name = "xrSubreportGpsTotal_Current";
            this.xrSubreportGpsTotal_Current.SizeF = new System.Drawing.SizeF(391.6667F, 39.66665F);
            this.xrSubreportGpsTotal_Current.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreportGpsTotal_BeforePrint);
            // 
            // xrSubreportGpsTotal_Previous
            // 
            this.xrSubreportGpsTotal_Previous.LocationFloat = new DevExpress.Utils.PointFloat(426.0417F, 63.54167F);
            this.xrSubreportGpsTotal_Previous.Name = "xrSubreportGpsTotal_Previous";
            this.xrSubreportGpsTotal_Previous.SizeF = new System.Drawing.SizeF(391.6667F, 39.66665F);
            this.xrSubreportGpsTotal_Previous.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreportGpsTotal_BeforePrint);
            // 
            // XRSubreportEntitiesGps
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

        private DevExpress.XtraReports.UI.XRSubreport xrSubreportGpsDetail;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportGpsTotal_Current;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportGpsTotal_Previous;
    }
}
