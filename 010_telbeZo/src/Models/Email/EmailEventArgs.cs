using System;

namespace telbeZo.Models.Email
{
    /// <summary>
    /// Asks for an e-mail with the given attachment.
    /// </summary>
    internal class EmailEventArgs : EventArgs
    {
        public EmailAttachment emailAttachment;

        public EmailEventArgs(EmailAttachment emailAttachment)
        {
            this.emailAttachment = emailAttachment;
        }
    }
}
