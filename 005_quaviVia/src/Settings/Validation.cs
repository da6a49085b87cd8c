using System;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace quaviVia.Settings
{
    /// <summary>
    /// Checks of a form's required editors: an empty one shows the message given, takes the focus
    /// and fails the check.
    /// </summary>
    public static class Validation
    {
        public static bool ValidateTextEdit(this BaseEdit edit, string message)
        {
            if (edit.EditValue == null || edit.EditValue == DBNull.Value || edit.Text.Trim() == string.Empty)
            {
                return Fail(edit, message);
            }
            return true;
        }

        public static bool ValidateLookupEdit(this LookUpEdit edit, string message)
        {
            if (edit.EditValue == null || edit.EditValue == DBNull.Value)
            {
                return Fail(edit, message);
            }
            return true;
        }

        /// <summary>
        /// The chosen row must carry a key: a missing or zero value of keyField fails.
        /// </summary>
        public static bool ValidateLookupEditWithKey(this LookUpEdit edit, string keyField, string message)
        {
            object key = edit.EditValue;
            if (edit.GetColumnValue(keyField) != null) key = edit.GetColumnValue(keyField);
            if (Conversion.ToInteger(key, 0) == 0)
            {
                return Fail(edit, message);
            }
            return true;
        }

        private static bool Fail(Control edit, string message)
        {
            MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            edit.Focus();
            return false;
        }
    }

    /// <summary>
    /// Tells whether a text is a well-formed e-mail address.
    /// </summary>
    public class EmailValidator
    {
        public bool IsValidEmail(string email)
        {
            if (string.IsNullOrWhiteSpace(email)) return false;
            try
            {
                return new MailAddress(email).Address == email.Trim();
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }
}
