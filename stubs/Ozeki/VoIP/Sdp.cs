// Stand-in for the SDP handling of the commercial SIP SDK (Ozeki.VoIP), written from its callers
// in part 037: the offer of an outgoing call (G.711 u-law and RFC 4733 keypad events) and the
// reading of the answer (RFC 3264).
using System;
using System.Globalization;
using System.Net;

namespace Ozeki.VoIP
{
    internal static class Sdp
    {
        private const string PcmuPayloadType = "0";
        private const int EventPayloadType = 101;

        public static string CreateOffer(IPAddress address, int port)
        {
            string session = DateTime.UtcNow.Ticks.ToString(CultureInfo.InvariantCulture);
            return string.Format(CultureInfo.InvariantCulture,
                "v=0\r\no=- {0} {0} IN IP4 {1}\r\ns=-\r\nc=IN IP4 {1}\r\nt=0 0\r\n" +
                "m=audio {2} RTP/AVP {3} {4}\r\na=rtpmap:0 PCMU/8000\r\na=rtpmap:{4} telephone-event/8000\r\n" +
                "a=fmtp:{4} 0-15\r\na=sendrecv\r\n",
                session, address, port, PcmuPayloadType, EventPayloadType);
        }

        /// <summary>
        /// The remote RTP end point of the first audio stream, where the answer accepts u-law, and
        /// its keypad event payload type (-1: none).
        /// </summary>
        public static bool TryParseAnswer(string body, out IPEndPoint media, out int eventPayloadType)
        {
            media = null;
            eventPayloadType = -1;
            IPAddress address = null;
            int port = 0;
            string[] formats = null;

            foreach (string raw in (body ?? string.Empty).Split('\n'))
            {
                string line = raw.Trim();
                if (line.StartsWith("m=", StringComparison.Ordinal))
                {
                    if (formats != null)
                    {
                        break;
                    }
                    string[] parts = line.Substring(2).Split(' ');
                    if (parts[0] == "audio" && parts.Length > 3)
                    {
                        int.TryParse(parts[1].Split('/')[0], NumberStyles.None, CultureInfo.InvariantCulture, out port);
                        formats = new string[parts.Length - 3];
                        Array.Copy(parts, 3, formats, 0, formats.Length);
                    }
                }
                else if (line.StartsWith("c=IN IP4 ", StringComparison.Ordinal))
                {
                    IPAddress.TryParse(line.Substring(9).Split('/')[0], out address);
                }
                else if (formats != null && line.StartsWith("a=rtpmap:", StringComparison.Ordinal)
                    && line.IndexOf("telephone-event/8000", StringComparison.OrdinalIgnoreCase) > 0)
                {
                    string payloadType = line.Substring(9).Split(' ')[0];
                    if (Array.IndexOf(formats, payloadType) >= 0)
                    {
                        eventPayloadType = int.Parse(payloadType, CultureInfo.InvariantCulture);
                    }
                }
            }

            if (address == null || port <= 0 || formats == null || Array.IndexOf(formats, PcmuPayloadType) < 0)
            {
                return false;
            }
            media = new IPEndPoint(address, port);
            return true;
        }
    }
}
