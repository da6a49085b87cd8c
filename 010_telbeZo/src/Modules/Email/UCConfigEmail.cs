/*
 * A flyout panel for editing an e-mail sending configuration. The user either uses a preset
 * no-reply sender or enters their own SMTP account. The Model setter attaches the form to the
 * model's config source once and then sets which editors are enabled. Each change of the radio
 * group re-applies that enabled state. Choosing an entry in the server lookup copies its host,
 * port and SSL flag into the editors. The Test and Save buttons first run ValidateControl, then
 * call the model's SendTestEmail or SaveEmailConfig while a wait form is shown. The loadingData
 * flag keeps the lookup handler quiet while editors are being filled.
 */
using DevExpress.XtraEditors.Mask;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.DataSets;
using telbeZo.Models.Email;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace telbeZo.Modules.Email
{
    /// <summary>
    /// Builds on UCStandardFlyout, which supplies panelTop, panelBottom, Caption, LoadData and
    /// GoBack used below.
    /// </summary>
    public class UCConfigEmail : UCStandardFlyout
    {
        #region private properties
        /// <summary>
        /// Set at most once, through the Model setter; every handler below reads the send type and
        /// calls send/save through it.
        /// </summary>
        private EmailModel model = null;
        /// <summary>
        /// True while editors are filled programmatically, so the lookup handler does not overwrite
        /// the bound server fields.
        /// </summary>
        bool loadingData = false;
        #endregion

        #region public properties
        /// <summary>
        /// Only the first assignment takes effect: once model is set, later values are ignored and
        /// the binding is never redirected. On that first assignment the binding source is pointed
        /// at the model's config data, replacing the designer's typed dataset, and the editor
        /// states are applied.
        /// </summary>
        public EmailModel Model { set 
        {
            if (model == null)
            {
                model = value;
                bindingSource.DataSource = model.ConfigSource;
                CheckSendEmailType();
            }
        } }
        #endregion
        public UCConfigEmail()
        {
            InitializeComponent();
            // The control is shortened by the bottom panel's height; with the designer sizes, 570
            // minus 50 gives a 520-pixel-high control.
            this.Height = this.Height - this.panelBottom.Height;
            this.Caption = "Configure E-Mail Account";
            bindingSource.Parent = this;
            telbeZo.Common.CommonBinding.Bind(this, this.bindingSource);

            // Replaces the resource text that InitializeComponent loaded into the note label, so
            // edits to the designer resource have no visible effect.
            this.labelControl_Note.Text = "Due to the very nature of email (used as a spam and viral carrying medium); ";
            this.labelControl_Note.Text += "many world email servers have initiated increased or constant changing authentication protocols that have made it difficult to maintain in the Brivedor WelvoVia Software. ";
            this.labelControl_Note.Text += "For this reason, Brivedor has provided two versions of email clients for you to utilize to email an event from the WelvoVia Software. ";
            this.labelControl_Note.Text += "If you have difficulty authenticating to your company used email client, then please utilize the pre-configured email client maintained by mailer.example." + Environment.NewLine;
            this.labelControl_Note.Text += "Note: the email recipient will receive from no-reply@mailer.example";

            // Overwrites only the captions; the item values 1 and 2 set in the designer are
            // unchanged.
            this.radioGroup_bind_send_email_type.Properties.Items[0].Description = "Brivedor Email Account (no-reply@mailer.example)";
            this.radioGroup_bind_send_email_type.Properties.Items[1].Description = "Your Email Account";

            // CheckSendEmailType reads the type from the model, not from the radio group, so the
            // new state depends on the binding having already written the selection through.
            this.radioGroup_bind_send_email_type.SelectedIndexChanged += (sender, e) =>
            {
                CheckSendEmailType();
            };

            // Skipped while loadingData is set. It also sets the flag itself while writing the
            // three editors, so that nested change events from those writes do not run this code
            // again.
            this.lookUpEdit_Servers.EditValueChanged += (sender, e) =>
            {
                if (loadingData)
                    return;
                loadingData = true;
                this.textEdit_bind_smtp_server.Text = quaviVia.Settings.Conversion.ToString(lookUpEdit_Servers.GetColumnValue("server_name"));
                // A missing or unconvertible port falls back to 25, the value passed as the
                // default.
                this.textEdit_bind_smtp_port.Text = quaviVia.Settings.Conversion.ToInteger(lookUpEdit_Servers.GetColumnValue("server_port"), 25).ToString();
                this.checkEdit_bind_enable_ssl.Checked = quaviVia.Settings.Conversion.ToBool(lookUpEdit_Servers.GetColumnValue("enable_ssl"));
                loadingData = false;
            };

            // The test path validates with save=false, so even in preset mode a valid address is
            // required to receive the test message.
            this.btnTest.Click += (sender, e) =>
            {
                if (!ValidateControl(false))
                    return;
                string error = string.Empty;
                WaitManager.ShowForm("Sending E-mail...", -1);
                // The wait form is closed on both branches before any message box, so a failure
                // message is never hidden behind it.
                if (!model.SendTestEmail(out error))
                {
                    WaitManager.CloseForm();
                    MessageBox.Show("Send test e-mail message failed ! Error message: " + error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                WaitManager.CloseForm();
                WaitManager.ShowForm("The email has been sent !");
            };

            // The save path validates with save=true, which in preset mode skips all field checks.
            this.btnSave.Click += (sender, e) =>
            {
                if (!ValidateControl(true))
                    return;
                WaitManager.ShowForm();
                // On failure only the wait form is closed and no message is shown here; on success
                // the confirmation is shown and the flyout navigates back.
                if (this.model.SaveEmailConfig())
                {
                    WaitManager.CloseForm();
                    WaitManager.ShowForm("The account has been saved !");
                    this.GoBack();
                }
                else
                    WaitManager.CloseForm();
            };

        }

        /// <summary>
        /// The confirm box is not bound, so it is seeded with the stored password. Without this, a
        /// saved Client account would fail the equality check in ValidateControl until the password
        /// was typed again.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.textEdit_password_confirm.Text = this.textEdit_bind_email_password.Text;
        }

        /// <summary>
        /// loadingData brackets InitEditors so that filling the server lookup, which may raise
        /// EditValueChanged, does not replace the saved host, port and SSL values.
        /// </summary>
        protected override void LoadData()
        {
            this.loadingData = true;
            this.InitEditors();
            this.btnTest.Focus();
            this.loadingData = false;
        }

        /// <summary>
        /// Loads the list of known servers into the lookup; the handler in the constructor reads
        /// its server_name, server_port and enable_ssl columns.
        /// </summary>
        private void InitEditors()
        {
            telbeZo.Common.CommonEditors.Set_Email_Servers(new DevExpress.XtraEditors.LookUpEdit[] { lookUpEdit_Servers }, true);
        }

        #region Protected and private methods
        /// <summary>
        /// Returns false with no model or with type None. For Client, the checks run in order and
        /// stop at the first failure: address present, address well-formed, server, port, user
        /// name, password, then password equals confirmation. For any other type, save passes at
        /// once. A test still needs a well-formed address, because the test mail is sent there.
        /// </summary>
        private bool ValidateControl(bool save)
        {
            if (this.model == null)
                return false;
            SendEmailType emailType = this.model.sendEmailType;
            if (emailType == SendEmailType.None)
                return false;
            if (emailType == SendEmailType.Client)
            {
                if (!quaviVia.Settings.Validation.ValidateTextEdit(this.textEdit_bind_email, "Please enter the email address !"))
                    return false;
                EmailValidator validator = new EmailValidator();
                if (!validator.IsValidEmail(this.textEdit_bind_email.Text))
                {
                    MessageBox.Show("The email address in invalid !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.textEdit_bind_email.Focus();
                    return false;
                }
                if (!quaviVia.Settings.Validation.ValidateTextEdit(this.textEdit_bind_smtp_server, "Please enter the outgoing mail server !"))
                    return false;
                if (!quaviVia.Settings.Validation.ValidateTextEdit(this.textEdit_bind_smtp_port, "Please enter the outgoing server port !"))
                    return false;

                if (!quaviVia.Settings.Validation.ValidateTextEdit(this.textEdit_bind_email_user_name, "Please enter the user name !"))
                    return false;
                if (!quaviVia.Settings.Validation.ValidateTextEdit(this.textEdit_bind_email_password, "Please enter the email password !"))
                    return false;
                // Unlike the other failures, this one leaves focus where it was.
                if (this.textEdit_bind_email_password.Text != this.textEdit_password_confirm.Text)
                {
                    MessageBox.Show("Password and password confirm are not the same !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            else
            {
                // With the preset type, nothing on the form must be filled in before saving.
                if (save)
                    return true;
                string error = "Please enter the email address !" + Environment.NewLine;
                error += "The address will be used in order to receive a test email from no-reply@mailer.example";
                if (!quaviVia.Settings.Validation.ValidateTextEdit(this.textEdit_bind_email, error))
                    return false;
                EmailValidator validator = new EmailValidator();
                if (!validator.IsValidEmail(this.textEdit_bind_email.Text))
                {
                    error = "Please enter a valid email address !" + Environment.NewLine;
                    error += "The address will be used in order to receive a test email from no-reply@mailer.example";
                    MessageBox.Show(error, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.textEdit_bind_email.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Applies one of three editor states from the model's send type, treating a missing model
        /// as None. With None, everything is disabled, including both buttons. With the preset
        /// type, the user-information label, display name, address and buttons are enabled, while
        /// server and logon fields stay disabled. With Client, everything is enabled.
        /// </summary>
        private void CheckSendEmailType()
        {
            SendEmailType sendEmailType = SendEmailType.None;
            if (this.model != null)
                sendEmailType = this.model.sendEmailType;
            if (sendEmailType == SendEmailType.None || sendEmailType == SendEmailType.Brivedor)
            {
                if (sendEmailType == SendEmailType.None)
                    this.labelControl_user_information.Enabled = false;
                else
                    this.labelControl_user_information.Enabled = true;
                this.labelControl_server_information.Enabled = false;
                this.labelControl_logon_information.Enabled = false;

                // Captions drop the trailing asterisk in these two states, because ValidateControl
                // does not require those fields for saving here.
                this.layoutControlItem_email.Text = "Email address";
                this.layoutControlItem_smtp_server.Text = "Outgoing mail server (SMTP)";
                this.layoutControlItem_smtp_port.Text = "Outgoing server port (SMTP)";
                this.layoutControlItem_email_user_name.Text = "User name";
                this.layoutControlItem_email_password.Text = "Password";
                this.layoutControlItem_password_confirm.Text = "Password confirm";
                if (sendEmailType == SendEmailType.None)
                {
                    this.textEdit_bind_contact_name.Enabled = false;
                    this.textEdit_bind_email.Enabled = false;
                }
                else
                {
                    this.textEdit_bind_contact_name.Enabled = true;
                    this.textEdit_bind_email.Enabled = true;
                }
                // Server and logon editors are disabled but keep their bound values, so switching
                // back to Client shows the earlier entries.
                this.textEdit_bind_smtp_server.Enabled = false ;
                this.textEdit_bind_smtp_port.Enabled = false ;
                this.checkEdit_bind_enable_ssl.Enabled = false ;
                this.lookUpEdit_Servers.Enabled = false;
                this.textEdit_bind_email_user_name.Enabled = false ;
                this.textEdit_bind_email_password.Enabled = false;
                this.textEdit_password_confirm.Enabled = false;
                if (sendEmailType == SendEmailType.None)
                {
                    this.btnTest.Enabled = false;
                    this.btnSave.Enabled = false;
                }
                else
                {
                    this.btnTest.Enabled = true;
                    this.btnSave.Enabled = true;
                }
            }
            else
            {
                this.labelControl_user_information.Enabled = true;
                this.labelControl_server_information.Enabled = true;
                this.labelControl_logon_information.Enabled = true;
                // The asterisks mark exactly the fields ValidateControl checks in the Client
                // branch.
                this.layoutControlItem_email.Text = "Email address *";
                this.layoutControlItem_smtp_server.Text = "Outgoing mail server (SMTP) *";
                this.layoutControlItem_smtp_port.Text = "Outgoing server port (SMTP) *";
                this.layoutControlItem_email_user_name.Text = "User name *";
                this.layoutControlItem_email_password.Text = "Password *"; 
                this.layoutControlItem_password_confirm.Text = "Password confirm *";
                this.textEdit_bind_contact_name.Enabled = true;
                this.textEdit_bind_email.Enabled = true;
                this.textEdit_bind_smtp_server.Enabled = true;
                this.textEdit_bind_smtp_port.Enabled = true;
                this.checkEdit_bind_enable_ssl.Enabled = true;
                this.lookUpEdit_Servers.Enabled = true;
                this.textEdit_bind_email_user_name.Enabled = true;
                this.textEdit_bind_email_password.Enabled = true;
                this.textEdit_password_confirm.Enabled = true;
                this.btnTest.Enabled = true;
                this.btnSave.Enabled = true;
            }
        }
        #endregion

        #region Component Designer generated code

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
            // Only the designer container is disposed here; the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCConfigEmail));
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl_Note = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_bind_send_email_type = new DevExpress.XtraEditors.RadioGroup();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_password_confirm = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_email_password = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_email_user_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_logon_information = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Servers = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_bind_enable_ssl = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_bind_smtp_port = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_smtp_server = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_server_information = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_bind_email = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_contact_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_user_information = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_contact_name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_email = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_smtp_server = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_smtp_port = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_email_user_name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_email_password = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_password_confirm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataSet = new telbeZo.DataSets.EmailConfig();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_send_email_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_password_confirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_email_password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_email_user_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Servers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_enable_ssl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_smtp_port.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_smtp_server.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_contact_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_contact_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_smtp_server)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_smtp_port)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_email_user_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_email_password)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_password_confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 520);
            this.panelBottom.Size = new System.Drawing.Size(570, 50);
            // 
            // panelTop
            // 
            this.panelTop.MinimumSize = new System.Drawing.Size(200, 35);
            this.panelTop.Size = new System.Drawing.Size(570, 35);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.labelControl_Note);
            this.layoutControlMain.Controls.Add(this.radioGroup_bind_send_email_type);
            this.layoutControlMain.Controls.Add(this.btnSave);
            this.layoutControlMain.Controls.Add(this.btnTest);
            this.layoutControlMain.Controls.Add(this.textEdit_password_confirm);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_email_password);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_email_user_name);
            this.layoutControlMain.Controls.Add(this.labelControl_logon_information);
            this.layoutControlMain.Controls.Add(this.lookUpEdit_Servers);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_enable_ssl);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_smtp_port);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_smtp_server);
            this.layoutControlMain.Controls.Add(this.labelControl_server_information);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_email);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_contact_name);
            this.layoutControlMain.Controls.Add(this.labelControl_user_information);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroup1;
            this.layoutControlMain.Size = new System.Drawing.Size(570, 485);
            this.layoutControlMain.TabIndex = 3;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // labelControl_Note
            // 
            this.labelControl_Note.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_Note.Location = new System.Drawing.Point(7, 7);
            this.labelControl_Note.Name = "labelControl_Note";
            this.labelControl_Note.Size = new System.Drawing.Size(556, 96);
            this.labelControl_Note.StyleController = this.layoutControlMain;
            this.labelControl_Note.TabIndex = 20;
            this.labelControl_Note.Text = resources.GetString("labelControl_Note.Text");
            // 
            // radioGroup_bind_send_email_type
            // 
            this.radioGroup_bind_send_email_type.Location = new System.Drawing.Point(7, 123);
            this.radioGroup_bind_send_email_type.Name = "radioGroup_bind_send_email_type";
            this.radioGroup_bind_send_email_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(1)), "Brivedor Email Account (no-reply@mailer.example)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(2)), "Your Email Account")});
            this.radioGroup_bind_send_email_type.Size = new System.Drawing.Size(556, 63);
            this.radioGroup_bind_send_email_type.StyleController = this.layoutControlMain;
            this.radioGroup_bind_send_email_type.TabIndex = 19;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(157, 456);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(146, 22);
            this.btnSave.StyleController = this.layoutControlMain;
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Save account settings";
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(7, 456);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(146, 22);
            this.btnTest.StyleController = this.layoutControlMain;
            this.btnTest.TabIndex = 18;
            this.btnTest.Text = "Test account settings";
            // 
            // textEdit_password_confirm
            // 
            this.textEdit_password_confirm.Location = new System.Drawing.Point(157, 432);
            this.textEdit_password_confirm.Name = "textEdit_password_confirm";
            this.textEdit_password_confirm.Properties.PasswordChar = '*';
            this.textEdit_password_confirm.Size = new System.Drawing.Size(406, 20);
            this.textEdit_password_confirm.StyleController = this.layoutControlMain;
            this.textEdit_password_confirm.TabIndex = 16;
            // 
            // textEdit_bind_email_password
            // 
            this.textEdit_bind_email_password.Location = new System.Drawing.Point(157, 408);
            this.textEdit_bind_email_password.Name = "textEdit_bind_email_password";
            this.textEdit_bind_email_password.Properties.PasswordChar = '*';
            this.textEdit_bind_email_password.Size = new System.Drawing.Size(406, 20);
            this.textEdit_bind_email_password.StyleController = this.layoutControlMain;
            this.textEdit_bind_email_password.TabIndex = 15;
            // 
            // textEdit_bind_email_user_name
            // 
            this.textEdit_bind_email_user_name.Location = new System.Drawing.Point(157, 384);
            this.textEdit_bind_email_user_name.Name = "textEdit_bind_email_user_name";
            this.textEdit_bind_email_user_name.Size = new System.Drawing.Size(406, 20);
            this.textEdit_bind_email_user_name.StyleController = this.layoutControlMain;
            this.textEdit_bind_email_user_name.TabIndex = 14;
            // 
            // labelControl_logon_information
            // 
            this.labelControl_logon_information.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_logon_information.Location = new System.Drawing.Point(7, 367);
            this.labelControl_logon_information.Name = "labelControl_logon_information";
            this.labelControl_logon_information.Size = new System.Drawing.Size(270, 13);
            this.labelControl_logon_information.StyleController = this.layoutControlMain;
            this.labelControl_logon_information.TabIndex = 13;
            this.labelControl_logon_information.Text = "Logon information (only for your email account)";
            // 
            // lookUpEdit_Servers
            // 
            this.lookUpEdit_Servers.Location = new System.Drawing.Point(157, 343);
            this.lookUpEdit_Servers.Name = "lookUpEdit_Servers";
            this.lookUpEdit_Servers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Servers.Properties.NullText = "";
            this.lookUpEdit_Servers.Size = new System.Drawing.Size(406, 20);
            this.lookUpEdit_Servers.StyleController = this.layoutControlMain;
            this.lookUpEdit_Servers.TabIndex = 12;
            // 
            // checkEdit_bind_enable_ssl
            // 
            this.checkEdit_bind_enable_ssl.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_enable_ssl.Location = new System.Drawing.Point(7, 320);
            this.checkEdit_bind_enable_ssl.Name = "checkEdit_bind_enable_ssl";
            this.checkEdit_bind_enable_ssl.Properties.Caption = "This server requires an encrypted connection (SSL)";
            this.checkEdit_bind_enable_ssl.Size = new System.Drawing.Size(267, 19);
            this.checkEdit_bind_enable_ssl.StyleController = this.layoutControlMain;
            this.checkEdit_bind_enable_ssl.TabIndex = 11;
            // 
            // textEdit_bind_smtp_port
            // 
            this.textEdit_bind_smtp_port.Location = new System.Drawing.Point(157, 296);
            this.textEdit_bind_smtp_port.Name = "textEdit_bind_smtp_port";
            this.textEdit_bind_smtp_port.Properties.Mask.EditMask = "\\d{1,7}";
            this.textEdit_bind_smtp_port.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_smtp_port.Size = new System.Drawing.Size(406, 20);
            this.textEdit_bind_smtp_port.StyleController = this.layoutControlMain;
            this.textEdit_bind_smtp_port.TabIndex = 10;
            // 
            // textEdit_bind_smtp_server
            // 
            this.textEdit_bind_smtp_server.Location = new System.Drawing.Point(157, 272);
            this.textEdit_bind_smtp_server.Name = "textEdit_bind_smtp_server";
            this.textEdit_bind_smtp_server.Size = new System.Drawing.Size(406, 20);
            this.textEdit_bind_smtp_server.StyleController = this.layoutControlMain;
            this.textEdit_bind_smtp_server.TabIndex = 9;
            // 
            // labelControl_server_information
            // 
            this.labelControl_server_information.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_server_information.Location = new System.Drawing.Point(7, 255);
            this.labelControl_server_information.Name = "labelControl_server_information";
            this.labelControl_server_information.Size = new System.Drawing.Size(274, 13);
            this.labelControl_server_information.StyleController = this.layoutControlMain;
            this.labelControl_server_information.TabIndex = 8;
            this.labelControl_server_information.Text = "Server information (only for your email account)";
            // 
            // textEdit_bind_email
            // 
            this.textEdit_bind_email.Location = new System.Drawing.Point(157, 231);
            this.textEdit_bind_email.Name = "textEdit_bind_email";
            this.textEdit_bind_email.Size = new System.Drawing.Size(406, 20);
            this.textEdit_bind_email.StyleController = this.layoutControlMain;
            this.textEdit_bind_email.TabIndex = 6;
            // 
            // textEdit_bind_contact_name
            // 
            this.textEdit_bind_contact_name.Location = new System.Drawing.Point(157, 207);
            this.textEdit_bind_contact_name.Name = "textEdit_bind_contact_name";
            this.textEdit_bind_contact_name.Size = new System.Drawing.Size(406, 20);
            this.textEdit_bind_contact_name.StyleController = this.layoutControlMain;
            this.textEdit_bind_contact_name.TabIndex = 5;
            // 
            // labelControl_user_information
            // 
            this.labelControl_user_information.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_user_information.Location = new System.Drawing.Point(7, 190);
            this.labelControl_user_information.Name = "labelControl_user_information";
            this.labelControl_user_information.Size = new System.Drawing.Size(95, 13);
            this.labelControl_user_information.StyleController = this.layoutControlMain;
            this.labelControl_user_information.TabIndex = 7;
            this.labelControl_user_information.Text = "User information";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem_contact_name,
            this.layoutControlItem_email,
            this.layoutControlItem4,
            this.layoutControlItem_smtp_server,
            this.layoutControlItem_smtp_port,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem_email_user_name,
            this.layoutControlItem_email_password,
            this.layoutControlItem_password_confirm,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(570, 485);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl_user_information;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 183);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(560, 17);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem_contact_name
            // 
            this.layoutControlItem_contact_name.Control = this.textEdit_bind_contact_name;
            this.layoutControlItem_contact_name.CustomizationFormText = "Display name";
            this.layoutControlItem_contact_name.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem_contact_name.Name = "layoutControlItem_contact_name";
            this.layoutControlItem_contact_name.Size = new System.Drawing.Size(560, 24);
            this.layoutControlItem_contact_name.Text = "Display name";
            this.layoutControlItem_contact_name.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem_email
            // 
            this.layoutControlItem_email.Control = this.textEdit_bind_email;
            this.layoutControlItem_email.CustomizationFormText = "Email address *";
            this.layoutControlItem_email.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItem_email.Name = "layoutControlItem_email";
            this.layoutControlItem_email.Size = new System.Drawing.Size(560, 24);
            this.layoutControlItem_email.Text = "Email address *";
            this.layoutControlItem_email.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl_server_information;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 248);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(560, 17);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem_smtp_server
            // 
            this.layoutControlItem_smtp_server.Control = this.textEdit_bind_smtp_server;
            this.layoutControlItem_smtp_server.CustomizationFormText = "Outgoing mail server (SMTP) *";
            this.layoutControlItem_smtp_server.Location = new System.Drawing.Point(0, 265);
            this.layoutControlItem_smtp_server.Name = "layoutControlItem_smtp_server";
            this.layoutControlItem_smtp_server.Size = new System.Drawing.Size(560, 24);
            this.layoutControlItem_smtp_server.Text = "Outgoing mail server (SMTP) *";
            this.layoutControlItem_smtp_server.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem_smtp_port
            // 
            this.layoutControlItem_smtp_port.Control = this.textEdit_bind_smtp_port;
            this.layoutControlItem_smtp_port.CustomizationFormText = "Outgoing server port (SMTP) *";
            this.layoutControlItem_smtp_port.Location = new System.Drawing.Point(0, 289);
            this.layoutControlItem_smtp_port.Name = "layoutControlItem_smtp_port";
            this.layoutControlItem_smtp_port.Size = new System.Drawing.Size(560, 24);
            this.layoutControlItem_smtp_port.Text = "Outgoing server port (SMTP) *";
            this.layoutControlItem_smtp_port.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkEdit_bind_enable_ssl;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 313);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(560, 23);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lookUpEdit_Servers;
            this.layoutControlItem8.CustomizationFormText = "Available servers";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(560, 24);
            this.layoutControlItem8.Text = "Available servers";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelControl_logon_information;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 360);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(560, 17);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem_email_user_name
            // 
            this.layoutControlItem_email_user_name.Control = this.textEdit_bind_email_user_name;
            this.layoutControlItem_email_user_name.CustomizationFormText = "User name *";
            this.layoutControlItem_email_user_name.Location = new System.Drawing.Point(0, 377);
            this.layoutControlItem_email_user_name.Name = "layoutControlItem_email_user_name";
            this.layoutControlItem_email_user_name.Size = new System.Drawing.Size(560, 24);
            this.layoutControlItem_email_user_name.Text = "User name *";
            this.layoutControlItem_email_user_name.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem_email_password
            // 
            this.layoutControlItem_email_password.Control = this.textEdit_bind_email_password;
            this.layoutControlItem_email_password.CustomizationFormText = "Password *";
            this.layoutControlItem_email_password.Location = new System.Drawing.Point(0, 401);
            this.layoutControlItem_email_password.Name = "layoutControlItem_email_password";
            this.layoutControlItem_email_password.Size = new System.Drawing.Size(560, 24);
            this.layoutControlItem_email_password.Text = "Password *";
            this.layoutControlItem_email_password.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem_password_confirm
            // 
            this.layoutControlItem_password_confirm.Control = this.textEdit_password_confirm;
            this.layoutControlItem_password_confirm.CustomizationFormText = "Password confirm *";
            this.layoutControlItem_password_confirm.Location = new System.Drawing.Point(0, 425);
            this.layoutControlItem_password_confirm.Name = "layoutControlItem_password_confirm";
            this.layoutControlItem_password_confirm.Size = new System.Drawing.Size(560, 24);
            this.layoutControlItem_password_confirm.Text = "Password confirm *";
            this.layoutControlItem_password_confirm.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnTest;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 449);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnSave;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(150, 449);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(410, 26);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem15.Control = this.radioGroup_bind_send_email_type;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(560, 83);
            this.layoutControlItem15.Text = "Send email using";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.labelControl_Note;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 100);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(14, 100);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(560, 100);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "EmailConfig";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "EmailConfig";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // UCConfigEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCConfigEmail";
            this.Size = new System.Drawing.Size(570, 570);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_bind_send_email_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_password_confirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_email_password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_email_user_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Servers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_enable_ssl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_smtp_port.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_smtp_server.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_contact_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_contact_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_smtp_server)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_smtp_port)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_email_user_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_email_password)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_password_confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Typed dataset that the designer binds to at design time; the Model setter later points
        /// the binding source at the model's data instead.
        /// </summary>
        private telbeZo.DataSets.EmailConfig dataSet;
        /// <summary>
        /// Shared source for all editors whose names contain "bind"; its Parent is set to this
        /// control in the constructor.
        /// </summary>
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_enable_ssl;
        /// <summary>
        /// The designer mask accepts digits only, one to seven of them, so the port text is never
        /// signed or fractional.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_bind_smtp_port;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_smtp_server;
        private DevExpress.XtraEditors.LabelControl labelControl_server_information;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_email;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_contact_name;
        private DevExpress.XtraEditors.LabelControl labelControl_user_information;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_contact_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_email;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_smtp_server;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_smtp_port;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        /// <summary>
        /// Not bound to the config data; it exists only for the comparison in ValidateControl.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_password_confirm;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_email_password;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_email_user_name;
        private DevExpress.XtraEditors.LabelControl labelControl_logon_information;
        /// <summary>
        /// Picking an entry fills the SMTP editors; it is disabled unless the Client type is
        /// active.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Servers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_email_user_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_email_password;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_password_confirm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        /// <summary>
        /// Item values are 1 and 2; CheckSendEmailType runs on every selection change.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup_bind_send_email_type;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.LabelControl labelControl_Note;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;

        #endregion
    }
}
