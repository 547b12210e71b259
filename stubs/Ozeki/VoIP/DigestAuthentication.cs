// Stand-in for the SIP stack of the commercial SIP SDK (Ozeki.VoIP): the answer to a digest
// challenge (RFC 2617 / RFC 3261 section 22, MD5 and MD5-sess, with or without qop=auth).
// Written from the SDK's callers in part 037.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace Ozeki.VoIP
{
    internal static class DigestAuthentication
    {
        /// <summary>
        /// The Authorization (or Proxy-Authorization) value for a WWW-Authenticate (or
        /// Proxy-Authenticate) challenge; null where the challenge is no digest challenge.
        /// </summary>
        public static string Answer(string challenge, string method, string uri, string userName, string password, int nonceCount)
        {
            if (challenge == null || !challenge.TrimStart().StartsWith("Digest", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            var parameters = ParseParameters(challenge.TrimStart().Substring("Digest".Length));
            string realm = Get(parameters, "realm") ?? string.Empty;
            string nonce = Get(parameters, "nonce") ?? string.Empty;
            string algorithm = Get(parameters, "algorithm") ?? "MD5";
            string opaque = Get(parameters, "opaque");
            bool qopAuth = Array.Exists((Get(parameters, "qop") ?? string.Empty).Split(','), q => q.Trim() == "auth");
            string cnonce = Guid.NewGuid().ToString("N").Substring(0, 16);
            string nc = nonceCount.ToString("x8", CultureInfo.InvariantCulture);

            string ha1 = Md5(userName + ":" + realm + ":" + password);
            if (string.Equals(algorithm, "MD5-sess", StringComparison.OrdinalIgnoreCase))
            {
                ha1 = Md5(ha1 + ":" + nonce + ":" + cnonce);
            }
            string ha2 = Md5(method + ":" + uri);
            string response = qopAuth
                ? Md5(ha1 + ":" + nonce + ":" + nc + ":" + cnonce + ":auth:" + ha2)
                : Md5(ha1 + ":" + nonce + ":" + ha2);

            var answer = new StringBuilder();
            answer.AppendFormat("Digest username=\"{0}\", realm=\"{1}\", nonce=\"{2}\", uri=\"{3}\", response=\"{4}\", algorithm={5}",
                userName, realm, nonce, uri, response, algorithm);
            if (qopAuth)
            {
                answer.AppendFormat(", cnonce=\"{0}\", qop=auth, nc={1}", cnonce, nc);
            }
            if (opaque != null)
            {
                answer.AppendFormat(", opaque=\"{0}\"", opaque);
            }
            return answer.ToString();
        }

        private static string Get(Dictionary<string, string> parameters, string name)
        {
            string value;
            return parameters.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>
        /// name=value and name="value" pairs, separated by commas (which may stand inside quotes).
        /// </summary>
        private static Dictionary<string, string> ParseParameters(string text)
        {
            var parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            int i = 0;
            while (i < text.Length)
            {
                int equals = text.IndexOf('=', i);
                if (equals < 0)
                {
                    break;
                }
                string name = text.Substring(i, equals - i).Trim(' ', '\t', ',');
                string value;
                i = equals + 1;
                while (i < text.Length && text[i] == ' ')
                {
                    i++;
                }
                if (i < text.Length && text[i] == '"')
                {
                    int close = text.IndexOf('"', i + 1);
                    if (close < 0)
                    {
                        close = text.Length;
                    }
                    value = text.Substring(i + 1, close - i - 1);
                    i = close + 1;
                }
                else
                {
                    int comma = text.IndexOf(',', i);
                    if (comma < 0)
                    {
                        comma = text.Length;
                    }
                    value = text.Substring(i, comma - i).Trim();
                    i = comma;
                }
                parameters[name] = value;
                i++;
            }
            return parameters;
        }

        private static string Md5(string text)
        {
            using (var md5 = MD5.Create())
            {
                var hex = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    hex.Append(b.ToString("x2", CultureInfo.InvariantCulture));
                }
                return hex.ToString();
            }
        }
    }
}
