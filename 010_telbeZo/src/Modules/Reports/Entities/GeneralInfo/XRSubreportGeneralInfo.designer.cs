using System;
namespace telbeZo.Modules.Reports.Entities.GeneralInfo
{
    partial class XRSubreportGeneralInfo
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
            this.xrCaption = new telbeZo.Modules.Reports.CustomControls.XRCaption();
            this.xrSubreport_CurrentWeek = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrSubreport_PrevWeek = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreport_PrevWeek,
            this.xrSubreport_CurrentWeek,
            this.xrCaption});
            this.ReportHeader.HeightF = 182F;
            // 
            // xrCaption
            // 
            this.xrCaption.Caption = "General Info";
            this.xrCaption.LocationFloat = new DevExpress.Utils.PointFloat(25F, 10F);
            this.xrCaption.Name = "xrCaption";
            this.xrCaption.SizeF = new System.Drawing.SizeF(802.0833F, 40F);
            // 
            // xrSubreport_CurrentWeek
            // 
            this.xrSubreport_CurrentWeek.LocationFloat = new DevExpress.Utils.PointFloat(25F, 77.04166F);
            this.xrSubreport_CurrentWeek.Name = "xrSubreport_CurrentWeek";
            this.xrSubreport_CurrentWeek.SizeF = new System.Drawing.SizeF(392.7083F, 87.58334F);
            this.xrSubreport_CurrentWeek.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreport_CurrentWeek_BeforePrint);
            // 
            // xrSubreport_PrevWeek
            // 
            this.xrSubreport_PrevWeek.LocationFloat = new DevExpress.Utils.PointFloat(434.3749F, 77.04166F);
            this.xrSubreport_PrevWeek.Name = "xrSubreport_PrevWeek";
            this.xrSubreport_PrevWeek.SizeF = new System.Drawing.SizeF(392.7083F, 87.58334F);
            this.xrSubreport_PrevWeek.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreport_PrevWeek_BeforePrint);
            // 
            // XRSubreportGeneralInfo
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


        private CustomControls.XRCaption xrCaption;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport_PrevWeek;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport_CurrentWeek;
    }
}
