/*
 * Builds a plain-text MIME message and sends it over an SMTP connection that each Send call opens,
 * logs in on if asked, and closes. No state is kept between calls.
 */
using Dratara.Infrastructure.Utils.Extensions;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace Dratara.Infrastructure.Utils.Mail.EaSendMail
{
    /// <summary>
    /// The program's mail sender, on MailKit. With SSL it connects encrypted on port 465 and
    /// upgrades with STARTTLS on any other port.
    /// </summary>
    public class EaSendMailSender : IMailSender
    {
        public void Send(string serverAddress, int port, bool ssl, string userName, string password,
            string from, string to, string subject, string body)
        {
            var message = new MimeMessage();
            message.From.Add(MailboxAddress.Parse(from));
            // InternetAddressList.Parse reads a list, so one call can give several recipients
            // separated by commas.
            message.To.AddRange(InternetAddressList.Parse(to));
            message.Subject = subject;
            message.Body = new TextPart("plain") { Text = body };

            using (var client = new SmtpClient())
            {
                // If ssl is false, there is no encryption. If ssl is true and the port is 465, the
                // connection is TLS from the start. If ssl is true on any other port (587, say),
                // StartTls is used, and the connection fails if the server does not offer
                // STARTTLS.
                var options = !ssl ? SecureSocketOptions.None
                    : port == 465 ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.StartTls;
                client.Connect(serverAddress, port, options);
                // A null password is sent as an empty string.
                if (!userName.IsNullOrEmpty())
                    client.Authenticate(userName, password ?? string.Empty);
                client.Send(message);
                // Disconnect(true) sends QUIT first. The using block disposes the client even when
                // an earlier step throws.
                client.Disconnect(true);
            }
        }
    }
}
