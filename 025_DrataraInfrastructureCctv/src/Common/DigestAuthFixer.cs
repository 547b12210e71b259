using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// Builds the HTTP digest authorization (MD5, RFC 2617) that answers a device's
    /// WWW-Authenticate challenge.
    /// </summary>
    public class DigestAuthFixer
    {
        private readonly string _user;
        private readonly string _password;
        private int _nonceCount;

        /// <summary>
        /// Initializes a new instance of the <see cref="DigestAuthFixer"/> class.
        /// </summary>
        /// <param name="host">The scheme and authority of the device, e.g. http://host:port.</param>
        /// <param name="user">The user.</param>
        /// <param name="password">The password.</param>
        public DigestAuthFixer(string host, string user, string password)
        {
            _user = user;
            _password = password;
        }

        /// <summary>
        /// Gets the value of the Authorization header for a request of the given path.
        /// </summary>
        /// <param name="dir">The path and query of the request.</param>
        /// <param name="wwwAuthenticateHeader">The challenge the device answered with.</param>
        /// <param name="method">The request method.</param>
        public string GetDigestHeader(string dir, string wwwAuthenticateHeader, string method = "GET")
        {
            var challenge = ParseChallenge(wwwAuthenticateHeader);
            challenge.TryGetValue("realm", out var realm);
            challenge.TryGetValue("nonce", out var nonce);
            challenge.TryGetValue("opaque", out var opaque);
            challenge.TryGetValue("qop", out var qopOptions);

            var ha1 = Md5($"{_user}:{realm}:{_password}");
            var ha2 = Md5($"{method}:{dir}");
            var header = new StringBuilder();
            header.Append($"Digest username=\"{_user}\", realm=\"{realm}\", nonce=\"{nonce}\", uri=\"{dir}\", algorithm=MD5");
            if (qopOptions != null && Array.IndexOf(qopOptions.Split(','), "auth") >= 0)
            {
                var nc = (++_nonceCount).ToString("x8");
                var cnonce = Guid.NewGuid().ToString("N");
                header.Append($", qop=auth, nc={nc}, cnonce=\"{cnonce}\"");
                header.Append($", response=\"{Md5($"{ha1}:{nonce}:{nc}:{cnonce}:auth:{ha2}")}\"");
            }
            else
            {
                header.Append($", response=\"{Md5($"{ha1}:{nonce}:{ha2}")}\"");
            }
            if (opaque != null)
            {
                header.Append($", opaque=\"{opaque}\"");
            }
            return header.ToString();
        }

        private static Dictionary<string, string> ParseChallenge(string header)
        {
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (Match match in Regex.Matches(header ?? "", "(\\w+)=(?:\"([^\"]*)\"|([^\\s,]*))"))
            {
                values[match.Groups[1].Value] = match.Groups[2].Success ? match.Groups[2].Value : match.Groups[3].Value;
            }
            return values;
        }

        private static string Md5(string text)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
