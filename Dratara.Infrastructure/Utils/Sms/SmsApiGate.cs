/*
 * Posts one form per message to sms.do at the configured address. All settings come from the
 * dictionary given to the constructor. Any answer that does not start with OK is thrown as an
 * exception carrying the answer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Infrastructure.Utils.Sms
{
    /// <summary>
    /// An SMS gate on the HTTP SMS API: a form posted to sms.do on the server address, signed in
    /// with an OAuth token ("0Auth" = "1", the token in Password) or with the login and the MD5 of
    /// the password. The API answers OK:id:points or ERROR:code.
    /// </summary>
    public class SmsApiGate : ISmsGate
    {
        private readonly IDictionary<string, string> _parameters;

        public SmsApiGate(IDictionary<string, string> parameters)
        {
            _parameters = parameters ?? throw new ArgumentNullException(nameof(parameters));
        }

        private string Parameter(string name)
        {
            string value;
            // A missing key gives null instead of throwing, so optional keys such as SenderName
            // may be absent.
            return _parameters.TryGetValue(name, out value) ? value : null;
        }

        public void Send(string phoneNumber, string text)
        {
            string address = Parameter("ServerAddress");
            if (address.IsNullOrEmpty())
                throw new InvalidOperationException("The SMS gate has no server address.");
            if (!address.Contains("://"))
                address = "https://" + address;

            var form = new NameValueCollection
            {
                { "to", phoneNumber },
                { "message", text },
                { "encoding", "utf-8" }
            };
            if (!Parameter("SenderName").IsNullOrEmpty())
                form.Add("from", Parameter("SenderName"));

            using (var client = new WebClient())
            {
                // Token mode is chosen only by the exact text "1". Any other value, or no key at
                // all, uses the login and the hashed password.
                if (Parameter("0Auth") == "1")
                {
                    client.Headers[HttpRequestHeader.Authorization] = "Bearer " + Parameter("Password");
                }
                else
                {
                    form.Add("username", Parameter("Login"));
                    form.Add("password", Md5(Parameter("Password") ?? string.Empty));
                }

                // A trailing slash is trimmed before /sms.do is added, so an address ending in "/"
                // does not give "//". The reply is decoded as UTF-8 and trimmed.
                string answer = Encoding.UTF8.GetString(client.UploadValues(address.TrimEnd('/') + "/sms.do", "POST", form)).Trim();
                // The check is ordinal. An ERROR:code answer or an empty answer throws.
                if (!answer.StartsWith("OK", StringComparison.Ordinal))
                    throw new InvalidOperationException("The SMS gate refused the message: " + answer);
            }
        }

        private static string Md5(string value)
        {
            using (var md5 = MD5.Create())
            {
                var hash = new StringBuilder();
                // Each of the 16 hash bytes becomes two lowercase hex digits, giving 32
                // characters; byte 10 is written as 0a.
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(value)))
                    hash.Append(b.ToString("x2"));
                return hash.ToString();
            }
        }
    }
}
