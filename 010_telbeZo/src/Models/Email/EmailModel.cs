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
            error = string.Empty;
            DataRow line = ConfigLine;
            if (line == null)
            {
                error = "No e-mail account";
                return false;
            }
            try
            {
                using (SmtpClient client = new SmtpClient(line.GetText("smtp_server"), line.GetValue<int>("smtp_port", 25).Value))
                using (MailMessage message = new MailMessage(line.GetText("email"), line.GetText("email")))
                {
                    client.EnableSsl = line.GetValue<bool>("enable_ssl", false).Value;
                    client.Credentials = new NetworkCredential(line.GetText("email_user_name"), line.GetText("email_password"));
                    message.Subject = "Test e-mail";
                    message.Body = "This is a test e-mail message of " + line.GetText("contact_name") + ".";
                    client.Send(message);
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }
    }
}
