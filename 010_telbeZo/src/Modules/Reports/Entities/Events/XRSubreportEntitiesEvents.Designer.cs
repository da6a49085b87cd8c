namespace telbeZo.Modules.Reports.Entities.Events
{
    partial class XRSubreportEntitiesEvents
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.xrCaption = new telbeZo.Modules.Reports.CustomControls.XRCaption();
            this.xrSubreport_1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrSubreport_2 = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreport_2,
            this.xrSubreport_1,
            this.xrCaption});
            this.ReportHeader.HeightF = 150F;
            // 
            // xrCaption
            // 
            this.xrCaption.Caption = "xrCaption1";
            this.xrCaption.LocationFloat = new DevExpress.Utils.PointFloat(25F, 12.5F);
            this.xrCaption.Name = "xrCaption";
            this.xrCaption.SizeF = new System.Drawing.SizeF(802.0833F, 40F);
            this.xrCaption.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCaption_BeforePrint);
            // 
            // xrSubreport_1
            // 
            this.xrSubreport_1.LocationFloat = new DevExpress.Utils.PointFloat(25F, 69.74999F);
            this.xrSubreport_1.Name = "xrSubreport_1";
            this.xrSubreport_1.SizeF = new System.Drawing.SizeF(400F, 57.38F);
            this.xrSubreport_1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreport_1_BeforePrint);
            // 
            // xrSubreport_2
            // 
            this.xrSubreport_2.LocationFloat = new DevExpress.Utils.PointFloat(427.0833F, 69.74999F);
            this.xrSubreport_2.Name = "xrSubreport_2";
            this.xrSubreport_2.SizeF = new System.Drawing.SizeF(400F, 57.38F);
            this.xrSubreport_2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSubreport_2_BeforePrint);
            // 
            // XRSubreportEntitiesEvents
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

        private telbeZo.Modules.Reports.CustomControls.XRCaption xrCaption;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport_2;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport_1;
    }
}
