/*
 * Hosts an embedded report control that fills the space between the top and bottom panels, and
 * passes report source, loading and document-source calls straight to it. An email request from
 * that control opens the email sub-module with its attachment. When a transition completes, any
 * BaseModel in the model's parameter goes to the control before base handling runs.
 */
using DevExpress.XtraReports.UI;
using telbeZo.Models;
using telbeZo.Models.Email;
using System.Windows.Forms;

namespace telbeZo.Modules
{
    public class UCStandardReport : UCStandard
    {
        protected XtraReport ReportSource
        {
            get => uInternalReport.ReportSource;
            set => uInternalReport.ReportSource = value;
        }

        public UCStandardReport() : base(CreateModel<BaseModel>)
        {
            InitializeComponent();

            // Both constructors subscribe after InitializeComponent, because the control does not
            // exist until then.
            uInternalReport.OnLaunchEmail += LaunchEmail;
        }

        /// <summary>
        /// A report screen with its own model (the reports screen's ReportModel).
        /// </summary>
        protected UCStandardReport(System.Func<object> modelInjector) : base(modelInjector)
        {
            InitializeComponent();
            uInternalReport.OnLaunchEmail += LaunchEmail;
        }

        protected override internal void OnTransitionCompleted()
        {
            // Only a parameter that is itself a BaseModel is passed on; otherwise the control's
            // BaseModel is left unchanged.
            if (GetModel<BaseModel>().Parameter is BaseModel baseModel)
            {
                uInternalReport.BaseModel = baseModel;
            }
            base.OnTransitionCompleted();
        }

        protected override void LoadData()
        {
            uInternalReport.LoadData();
        }

        protected void AddDocumentSource()
        {
            uInternalReport.AddDocumentSource();
        }

        protected void ClearDocumentSource()
        {
            uInternalReport.ClearDocumentSource();
        }

        private void LaunchEmail(object sender, EmailEventArgs e)
        {
            OpenSubModule(MainModule.SendEmail, e.emailAttachment);
        }

        #region Initialize component

        private System.ComponentModel.IContainer components;

        protected UCInternalReport uInternalReport;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Putting the report control at child index 0 last lets the panels dock to their edges
        /// first, so its Fill takes only the space that remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.uInternalReport = new UCInternalReport();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Size = new System.Drawing.Size(956, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(956, 35);
            // 
            // uInternalReport
            // 
            this.uInternalReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uInternalReport.Location = new System.Drawing.Point(0, 35);
            this.uInternalReport.Name = "uInternalReport";
            this.uInternalReport.Size = new System.Drawing.Size(956, 447);
            this.uInternalReport.TabIndex = 2;
            // 
            // UCStandardReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.uInternalReport);
            this.Name = "UCStandardReport";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.uInternalReport, 0);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
