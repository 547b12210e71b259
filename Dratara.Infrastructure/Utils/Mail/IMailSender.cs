namespace Dratara.Infrastructure.Utils.Mail
{
    /// <summary>
    /// Sends e-mail through an SMTP server (the SMTP settings' test mail, messages to persons).
    /// </summary>
    public interface IMailSender
    {
        /// <summary>
        /// Sends one message; logs in when a user name is given. Throws when the server refuses
        /// or cannot be reached.
        /// </summary>
        void Send(string serverAddress, int port, bool ssl, string userName, string password,
            string from, string to, string subject, string body);
    }
}
