/*
 * Holds the outcome of sending an email: a success flag and an error message, both set only by the
 * constructor.
 */
namespace telbeZo.Models.Email
{
    internal class SendEmailResult
    {
        public bool status { get; private set; }
        public string error { get; private set; }

        public SendEmailResult(bool status, string error)
        {
            this.status = status;
            this.error = error;
        }
    }
}
