using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using quaviVia.Controls;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Email;

namespace telbeZo.Modules.Email
{
    /// <summary>
    /// Sends an event's file (opened with the event's row) or a report (opened with an EmailAttachment) by e-mail
    /// through the user's e-mail account (UCConfigEmail).
    /// </summary>
    public class UCMainEmail : UCStandard
    {
        private EmailModel model;
        private LayoutControl layoutControlMain;
        private TextEdit textEdit_From;
        private TextEdit textEdit_To;
        private TextEdit textEdit_Subject;
        private MemoEdit memoEdit_Body;
        private TextEdit textEdit_Attachment;

        public UCMainEmail() : base(CreateModel<EmailModel>)
        {
            Caption = "Send E-mail";
            model = GetModel<EmailModel>();
            model.userID = MainSettings.UserID;

            layoutControlMain = new LayoutControl();
            layoutControlMain.Dock = DockStyle.Fill;
            textEdit_From = new TextEdit();
            textEdit_From.Properties.ReadOnly = true;
            textEdit_To = new TextEdit();
            textEdit_Subject = new TextEdit();
            memoEdit_Body = new MemoEdit();
            textEdit_Attachment = new TextEdit();
            textEdit_Attachment.Properties.ReadOnly = true;

            AddItem(textEdit_From, "From", 0, 24);
            AddItem(textEdit_To, "To", 24, 24);
            AddItem(textEdit_Subject, "Subject", 48, 24);
            AddItem(textEdit_Attachment, "Attachment", 72, 24);
            AddItem(memoEdit_Body, "Message", 96, 300);
            Controls.Add(layoutControlMain);
            layoutControlMain.BringToFront();
        }

        private void AddItem(Control control, string text, int y, int height)
        {
            LayoutControlItem item = new LayoutControlItem();
            item.Control = control;
            item.Location = new Point(0, y);
            item.Size = new Size(700, height);
            item.Text = text;
            item.TextSize = new Size(120, 13);
            layoutControlMain.Controls.Add(control);
            layoutControlMain.Root.Items.Add(item);
        }

        protected async override void LoadData()
        {
            await model.LoadDataAsync(null);
            ShowAccount();

            EmailAttachment attachment = model.Attachment;
            textEdit_Attachment.Text = attachment == null ? string.Empty : attachment.AttachmentName;
            DataRow eventLine = model.Parameter as DataRow;
            if (eventLine != null)
            {
                textEdit_Subject.Text = "Event " + eventLine.GetText("brivedor_id");
                memoEdit_Body.Text = "Event " + eventLine.GetText("brivedor_id") + Environment.NewLine +
                    "Vehicle: " + eventLine.GetText("vehicle_name") + Environment.NewLine +
                    "Driver: " + eventLine.GetText("driver_name") + Environment.NewLine +
                    "Record date: " + eventLine.GetText("record_date");
            }
            else if (attachment != null)
            {
                textEdit_Subject.Text = attachment.AttachmentName;
            }
        }

        private void ShowAccount()
        {
            DataRow line = model.ConfigSource.Rows.Count != 0 ? model.ConfigSource.Rows[0] : null;
            textEdit_From.Text = line == null ? string.Empty : line.GetText("email");
        }

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo { Text = "Send", Name = "BtnSend", MouseEventHandler = (s, e) => { SendEmail(); } });
            buttons.Add(new ButtonInfo { Text = "E-mail Account", Name = "BtnAccount", MouseEventHandler = (s, e) => { ConfigEmail(); } });
            panelBottom.InitializePanel(buttons);
        }

        private void ConfigEmail()
        {
            UCConfigEmail currentView = new UCConfigEmail();
            currentView.Model = model;
            currentView.OnTransitionCompleted();
            currentView.ShowDialog();
            ShowAccount();
        }

        private void SendEmail()
        {
            if (model.sendEmailType == SendEmailType.None)
            {
                MessageBox.Show("Please configure your e-mail account !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Validation.ValidateTextEdit(textEdit_To, "Please enter the email address !"))
                return;
            List<string> recipients = textEdit_To.Text.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(recipient => recipient.Trim()).Where(recipient => recipient != string.Empty).ToList();
            EmailValidator validator = new EmailValidator();
            if (recipients.Count == 0 || recipients.Any(recipient => !validator.IsValidEmail(recipient)))
            {
                MessageBox.Show("The email address in invalid !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textEdit_To.Focus();
                return;
            }

            WaitManager.ShowForm("Sending E-mail...", -1);
            SendEmailResult result = model.SendEmail(recipients, textEdit_Subject.Text, memoEdit_Body.Text);
            WaitManager.CloseForm();
            if (!result.status)
            {
                MessageBox.Show("Send e-mail message failed ! Error message: " + result.error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            WaitManager.ShowForm("The email has been sent !");
            GoBack();
        }
    }
}
