// Stand-in for the SIP stack of the commercial SIP SDK (Ozeki.VoIP): one SIP message (RFC 3261)
// read from and written to its text form. Written from the SDK's callers in part 037.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Ozeki.VoIP
{
    internal class SipMessage
    {
        /// <summary>
        /// RFC 3261 defines ten compact header names, and only seven are expanded here; "s"
        /// (Subject), "k" (Supported) and "e" (Content-Encoding) keep their one-letter name after
        /// parsing, whereas an RFC 3261 parser reads them as the long header.
        /// </summary>
        private static readonly Dictionary<string, string> CompactNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "i", "Call-ID" }, { "f", "From" }, { "t", "To" }, { "v", "Via" },
            { "m", "Contact" }, { "l", "Content-Length" }, { "c", "Content-Type" }
        };

        private readonly List<KeyValuePair<string, string>> _headers = new List<KeyValuePair<string, string>>();

        public string Method { get; private set; }
        public string RequestUri { get; private set; }
        public int StatusCode { get; private set; }
        public string ReasonPhrase { get; private set; }
        public string Body { get; set; }

        public bool IsRequest
        {
            get { return Method != null; }
        }

        public int CSeqNumber
        {
            get { return int.Parse(this["CSeq"].Trim().Split(' ')[0], CultureInfo.InvariantCulture); }
        }

        public string CSeqMethod
        {
            get { return this["CSeq"].Trim().Split(' ')[1]; }
        }

        public string Branch
        {
            get { return GetParameter(this["Via"], "branch"); }
        }

        public string this[string name]
        {
            get
            {
                foreach (var header in _headers)
                {
                    if (string.Equals(header.Key, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return header.Value;
                    }
                }
                return null;
            }
            set
            {
                _headers.RemoveAll(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase));
                if (value != null)
                {
                    _headers.Add(new KeyValuePair<string, string>(name, value));
                }
            }
        }

        public static SipMessage CreateRequest(string method, string requestUri)
        {
            return new SipMessage { Method = method, RequestUri = requestUri, Body = string.Empty };
        }

        /// <summary>
        /// A response to the request: its Via headers, From, To, Call-ID and CSeq are copied.
        /// </summary>
        public static SipMessage CreateResponse(SipMessage request, int statusCode, string reasonPhrase)
        {
            var response = new SipMessage { StatusCode = statusCode, ReasonPhrase = reasonPhrase, Body = string.Empty };
            foreach (var header in request._headers)
            {
                if (header.Key == "Via")
                {
                    response.Add("Via", header.Value);
                }
            }
            foreach (var name in new[] { "From", "To", "Call-ID", "CSeq" })
            {
                response[name] = request[name];
            }
            return response;
        }

        public void Add(string name, string value)
        {
            _headers.Add(new KeyValuePair<string, string>(name, value));
        }

        /// <summary>
        /// Null where the data is no SIP message.
        /// </summary>
        public static SipMessage Parse(byte[] data, int length)
        {
            string text = Encoding.UTF8.GetString(data, 0, length);
            int end = text.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            int bodyStart = end + 4;
            if (end < 0)
            {
                end = text.Length;
                bodyStart = text.Length;
            }

            string[] lines = text.Substring(0, end).Split(new[] { "\r\n" }, StringSplitOptions.None);
            string[] first = lines[0].Split(new[] { ' ' }, 3);
            if (first.Length < 3)
            {
                return null;
            }

            // The body here is everything after the blank line, whatever Content-Length says; RFC
            // 3261 takes only Content-Length bytes of a UDP datagram as the body and discards any
            // bytes after them.
            var message = new SipMessage { Body = text.Substring(bodyStart) };
            int statusCode;
            if (first[0] == "SIP/2.0" && int.TryParse(first[1], NumberStyles.None, CultureInfo.InvariantCulture, out statusCode))
            {
                message.StatusCode = statusCode;
                message.ReasonPhrase = first[2];
            }
            else if (first[2] == "SIP/2.0")
            {
                message.Method = first[0];
                message.RequestUri = first[1];
            }
            else
            {
                return null;
            }

            // A header line that starts with a space or tab continues the line before it under RFC
            // 3261, but each line is read on its own here: such a line is skipped if it has no
            // colon, and read as a header of its own if it has one.
            for (int i = 1; i < lines.Length; i++)
            {
                int colon = lines[i].IndexOf(':');
                if (colon <= 0)
                {
                    continue;
                }
                string name = lines[i].Substring(0, colon).Trim();
                string compactName;
                if (CompactNames.TryGetValue(name, out compactName))
                {
                    name = compactName;
                }
                message.Add(name, lines[i].Substring(colon + 1).Trim());
            }

            if (message["CSeq"] == null || message["Call-ID"] == null || message["Via"] == null)
            {
                return null;
            }
            return message;
        }

        public byte[] ToBytes()
        {
            var text = new StringBuilder();
            text.Append(IsRequest
                ? Method + " " + RequestUri + " SIP/2.0\r\n"
                : "SIP/2.0 " + StatusCode.ToString(CultureInfo.InvariantCulture) + " " + ReasonPhrase + "\r\n");
            byte[] body = Encoding.UTF8.GetBytes(Body ?? string.Empty);
            foreach (var header in _headers)
            {
                if (header.Key != "Content-Length")
                {
                    text.Append(header.Key).Append(": ").Append(header.Value).Append("\r\n");
                }
            }
            text.Append("Content-Length: ").Append(body.Length.ToString(CultureInfo.InvariantCulture)).Append("\r\n\r\n");

            byte[] head = Encoding.UTF8.GetBytes(text.ToString());
            byte[] result = new byte[head.Length + body.Length];
            Buffer.BlockCopy(head, 0, result, 0, head.Length);
            Buffer.BlockCopy(body, 0, result, head.Length, body.Length);
            return result;
        }

        /// <summary>
        /// The value of a ";name=value" parameter of a header (such as a To tag or a Via branch).
        /// </summary>
        public static string GetParameter(string headerValue, string name)
        {
            if (headerValue == null)
            {
                return null;
            }
            int uriEnd = headerValue.IndexOf('>');
            foreach (string part in headerValue.Substring(uriEnd + 1).Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && string.Equals(pair[0].Trim(), name, StringComparison.OrdinalIgnoreCase))
                {
                    return pair[1].Trim();
                }
            }
            return null;
        }

        /// <summary>
        /// The URI of a From, To or Contact value: the part in angle brackets, else up to the first ';'.
        /// </summary>
        public static string GetUri(string headerValue)
        {
            int start = headerValue.IndexOf('<');
            if (start >= 0)
            {
                return headerValue.Substring(start + 1, headerValue.IndexOf('>', start) - start - 1);
            }
            return headerValue.Split(';')[0].Trim();
        }
    }
}
