using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using quaviVia.Settings;

namespace telbeZo.Models.Email
{
    /// <summary>
    /// E-mail account of a user (CC_User_Email_Config_View/Insert): sent through the vendor relay
    /// or through the user's own SMTP server.
    /// </summary>
    public class EmailModel : BaseModel
    {
        internal int userID;

        internal DataTable ConfigSource { get { return DataSource.Tables["EmailConfig"]; } }

        private DataRow ConfigLine { get { return ConfigSource.Rows.Count != 0 ? ConfigSource.Rows[0] : null; } }

        internal SendEmailType sendEmailType
        {
            get
            {
                if (ConfigLine == null) return SendEmailType.None;
                return (SendEmailType)ConfigLine.GetValue<int>("send_email_type", (int)SendEmailType.None).Value;
            }
        }

        public EmailModel()
        {
            DataSource = new DataSets.EmailConfig();
        }

        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            List<object> DbList = new List<object>();
            DbList.Add(userID);
            bool result = await DbEmail.LoadEmailConfig(new List<DataTable> { ConfigSource }, DbList);
            // A user without an account gets an empty line to fill in.
            if (result && ConfigSource.Rows.Count == 0)
            {
                ConfigSource.Rows.Add(ConfigSource.NewRow());
            }
            return result;
        }

        internal bool SaveEmailConfig()
        {
            DataRow line = ConfigLine;
            if (line == null) return false;
            List<object> DbList = new List<object>();
            DbList.Add(userID);
            DbList.Add((int)sendEmailType);
            DbList.Add(line.GetText("contact_name"));
            DbList.Add(line.GetText("email"));
            DbList.Add(line.GetText("smtp_server"));
            DbList.Add(line.GetValue<int>("smtp_port", 25).Value);
            DbList.Add(line.GetValue<bool>("enable_ssl", false).Value);
            DbList.Add(line.GetText("email_user_name"));
            DbList.Add(line.GetText("email_password"));
            return DbEmail.UpdateEmailConfig(DbList);
        }

        /// <summary>
        /// Sends a test message to the account's own address through its SMTP server.
        /// </summary>
        internal bool SendTestEmail(out string error)
        {
            DataRow line = ConfigLine;
            SendEmailResult result = Send(new List<string> { line == null ? string.Empty : line.GetText("email") }, "Test e-mail",
                "This is a test e-mail message of " + (line == null ? string.Empty : line.GetText("contact_name")) + ".", null);
            error = result.error;
            return result.status;
        }

        /// <summary>
        /// What the e-mail screen sends: the event's file (the screen is opened with the event's row; a D4 event's is in
        /// the D4 events folder) or the given attachment (a report).
        /// </summary>
        internal EmailAttachment Attachment
        {
            get
            {
                DataRow eventLine = Parameter as DataRow;
                if (attachment == null && eventLine != null)
                {
                    EmailEventAttachment eventAttachment = new EmailEventAttachment((eventLine.GetValue<int>("event_type_id") == (int)AllEventsType.Dvr ? PathSettings.EventsDvrFolder : PathSettings.EventsFolder).GetSettings() + eventLine.GetText("serial_number") + "\\" + eventLine.GetText("event_filename"));
                    eventAttachment.BrivedorID = eventLine.GetText("brivedor_id");
                    attachment = eventAttachment;
                }
                return attachment ?? Parameter as EmailAttachment;
            }
        }
        private EmailAttachment attachment;

        /// <summary>
        /// A report's file was made for the e-mail only; an event's own file is kept.
        /// </summary>
        protected override void OnDisposing()
        {
            if (Attachment != null)
                Attachment.DeleteAttachment();
        }

        /// <summary>
        /// Sends the message with the attachment to the recipients through the account's SMTP server and keeps the
        /// recipients among the user's contacts.
        /// </summary>
        internal SendEmailResult SendEmail(List<string> recipients, string subject, string body)
        {
            SendEmailResult result = Send(recipients, subject, body, Attachment);
            if (result.status)
            {
                foreach (string recipient in recipients)
                    DbEmail.UpdateEmailContacts(new List<object> { userID, recipient });
            }
            return result;
        }

        private SendEmailResult Send(List<string> recipients, string subject, string body, EmailAttachment emailAttachment)
        {
            DataRow line = ConfigLine;
            if (line == null)
            {
                return new SendEmailResult(false, "No e-mail account");
            }
            try
            {
                using (SmtpClient client = new SmtpClient(line.GetText("smtp_server"), line.GetValue<int>("smtp_port", 25).Value))
                using (MailMessage message = new MailMessage())
                {
                    client.EnableSsl = line.GetValue<bool>("enable_ssl", false).Value;
                    client.Credentials = new NetworkCredential(line.GetText("email_user_name"), line.GetText("email_password"));
                    message.From = new MailAddress(line.GetText("email"), line.GetText("contact_name"));
                    recipients.ForEach(recipient => message.To.Add(recipient));
                    message.Subject = subject;
                    message.Body = body;
                    if (emailAttachment != null && emailAttachment.AttachmentPath != string.Empty)
                    {
                        // No AVI encoder can be had here, so an event goes as its own file.
                        message.Attachments.Add(new Attachment(emailAttachment.AttachmentPath));
                    }
                    client.Send(message);
                }
                return new SendEmailResult(true, string.Empty);
            }
            catch (Exception ex)
            {
                return new SendEmailResult(false, ex.Message);
            }
        }
    }
}
