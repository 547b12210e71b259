/*
 * A named SMTP server configuration: server address and port, whether SSL is on, and the user name
 * and password for logging in.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class SmtpSetting : NamedEntityBase
    {
        public string Password { get; set; }

        public int Port { get; set; }

        public string ServerAddress { get; set; }

        public bool SslActivated { get; set; }

        public string UserName { get; set; }
    }
}
