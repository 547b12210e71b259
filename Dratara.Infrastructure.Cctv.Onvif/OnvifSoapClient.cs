/*
 * Sends ONVIF SOAP requests and fetches device files for one user and password. Call wraps a
 * request body in a SOAP 1.2 envelope whose header carries a fresh WS-Security username token. It
 * posts the envelope and returns the answer's first body element. Download reuses the same
 * credentials through ordinary HTTP authentication. The client has no other state, so one instance
 * can serve many calls.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace Dratara.Infrastructure.Cctv.Onvif
{
    /// <summary>
    /// Calls an ONVIF service: SOAP 1.2 over HTTP, the user given by a WS-Security username token with a password digest.
    /// </summary>
    public class OnvifSoapClient
    {
        /// <summary>
        /// These namespaces are public so callers can build requests and read answers with the same
        /// names.
        /// </summary>
        public static readonly XNamespace Soap = "http://www.w3.org/2003/05/soap-envelope";
        public static readonly XNamespace Device = "http://www.onvif.org/ver10/device/wsdl";
        public static readonly XNamespace Media = "http://www.onvif.org/ver10/media/wsdl";
        public static readonly XNamespace Ptz = "http://www.onvif.org/ver20/ptz/wsdl";
        public static readonly XNamespace Schema = "http://www.onvif.org/ver10/schema";
        private static readonly XNamespace Security = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private static readonly XNamespace Utility = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        private const string PasswordDigest = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest";
        private const string Base64Binary = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";

        private readonly string _user;
        private readonly string _password;

        public OnvifSoapClient(string user, string password)
        {
            _user = user;
            _password = password;
        }

        /// <summary>
        /// Sends the request to the service and gives the first element of the answer's body. A SOAP fault or an HTTP
        /// error throws a <see cref="WebException"/>.
        /// </summary>
        public XElement Call(string serviceUri, XElement request)
        {
            // SecurityHeader returns null when there is no user, and LINQ to XML ignores null
            // content, so the header is then empty.
            var envelope = new XElement(Soap + "Envelope", new XElement(Soap + "Header", SecurityHeader()), new XElement(Soap + "Body", request));
            // The XML is sent without indentation, encoded as UTF-8 to match the charset in the
            // content type.
            var body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            var webRequest = (HttpWebRequest)WebRequest.Create(serviceUri);
            webRequest.Method = "POST";
            webRequest.ContentType = "application/soap+xml; charset=utf-8";
            // Calls that take longer than 10 seconds fail with a WebException.
            webRequest.Timeout = 10000;
            using (var stream = webRequest.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }

            using (var response = webRequest.GetResponse())
            using (var stream = response.GetResponseStream())
            {
                // Only the first child of Body is returned, for example the
                // GetCapabilitiesResponse element.
                return XDocument.Load(stream).Root.Element(Soap + "Body").Elements().First();
            }
        }

        private XElement SecurityHeader()
        {
            if (string.IsNullOrEmpty(_user))
            {
                return null;
            }

            // A new 16-byte random nonce is made for each request, so no two tokens have the same
            // digest.
            var nonce = new byte[16];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(nonce);
            }
            // The creation time is in UTC to the second, with a Z suffix, and the same string is
            // hashed and sent.
            var created = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
            byte[] digest;
            using (var sha1 = SHA1.Create())
            {
                // The digest is SHA-1 over the raw nonce bytes followed by the UTF-8 bytes of the
                // created time and the password joined together. The password itself is never
                // sent.
                digest = sha1.ComputeHash(nonce.Concat(Encoding.UTF8.GetBytes(created + _password)).ToArray());
            }

            // The digest and nonce are both sent in Base64, as the Type and EncodingType
            // attributes declare.
            return new XElement(Security + "Security", new XAttribute(XNamespace.Xmlns + "wsse", Security), new XAttribute(XNamespace.Xmlns + "wsu", Utility),
                new XElement(Security + "UsernameToken",
                    new XElement(Security + "Username", _user),
                    new XElement(Security + "Password", new XAttribute("Type", PasswordDigest), Convert.ToBase64String(digest)),
                    new XElement(Security + "Nonce", new XAttribute("EncodingType", Base64Binary), Convert.ToBase64String(nonce)),
                    new XElement(Utility + "Created", created)));
        }

        /// <summary>
        /// Fetches a picture the device offers over HTTP (basic or digest authentication).
        /// </summary>
        public byte[] Download(string uri)
        {
            var webRequest = (HttpWebRequest)WebRequest.Create(uri);
            // The credential lets HttpWebRequest answer a basic or digest challenge, and no SOAP
            // header is involved.
            webRequest.Credentials = new NetworkCredential(_user, _password);
            webRequest.Timeout = 10000;
            using (var response = webRequest.GetResponse())
            using (var stream = response.GetResponseStream())
            using (var data = new MemoryStream())
            {
                // The whole response is held in memory before it is returned.
                stream.CopyTo(data);
                return data.ToArray();
            }
        }
    }
}
