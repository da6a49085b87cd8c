/*
 * Shows two read-only sets of log details side by side: the model's CC fields and its Installer
 * fields, each with a date, status, user and log text. ModelAdded must run before LoadData,
 * because it stores the cast base model in the field that LoadData reads; before that the field is
 * null. LoadData refreshes the model first and then copies its values into the editors.
 */
namespace telbeZo.Modules.Settings.Brivedor.InstallationLogs
{
    using telbeZo.Models.Settings.Brivedor.InstallationLogs;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class UCBrivedorInstallationLogs : UCInternal
    {
        InstallationLogsModel model;

        public UCBrivedorInstallationLogs ()
        {
            this.InitializeComponent ();
        }

        protected override void ModelAdded()
        {
            model = (InstallationLogsModel)this.baseModel;
        }

        protected internal override void LoadData()
        {
            // Fills the model's log fields, which are read only after this call.
            model.LoadData (null);

            // DateTime.MinValue stands for no date, so the box is cleared instead of showing the
            // minimum date.
            if (model.logDateCC != DateTime.MinValue) {
                this.textEdit_DateLog_CC.Text = model.logDateCC.ToString ();
            }
            else {
                this.textEdit_DateLog_CC.Text = string.Empty;
            }

            if (model.logDateInstaller != DateTime.MinValue) {
                this.textEdit_DateLog_Installer.Text = model.logDateInstaller.ToString ();
            }
            else {
                this.textEdit_DateLog_Installer.Text = string.Empty;
            }

            SetInstallerLogStatus (model.logStatusCC, this.textEdit_StatusLog_CC);
            SetInstallerLogStatus (model.logStatusInstaller, this.textEdit_StatusLog_Installer);
            this.textEdit_UserLog_CC.Text = model.logUserCC;
            this.textEdit_UserLog_Installer.Text = model.logUserInstaller;
            this.memoEdit_Log_CC.Text = model.logCC;
            this.memoEdit_Log_Installer.Text = model.logInstaller;
        }

        /// <summary>
        /// Maps status codes to text and color: 1 gives green OK, 2 gives yellow-green Warning, 3
        /// gives red Error. Any other value, such as 0, clears the text but keeps the earlier
        /// ForeColor.
        /// </summary>
        private void SetInstallerLogStatus(int logStatus, DevExpress.XtraEditors.TextEdit textEditLogStatus)
        {
            if (logStatus == 1) {
                textEditLogStatus.Text = "OK";
                textEditLogStatus.ForeColor = Color.Green;
            } else if (logStatus == 2) {
                textEditLogStatus.Text = "Warning";
                textEditLogStatus.ForeColor = Color.YellowGreen;
            } else if (logStatus == 3) {
                textEditLogStatus.Text = "Error";
                textEditLogStatus.ForeColor = Color.Red;
            } else {
                textEditLogStatus.Text = string.Empty;
            }
        }
    }
}
