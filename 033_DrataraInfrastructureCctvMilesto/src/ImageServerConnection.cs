using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;

namespace Dratara.Infrastructure.Cctv.Milestone
{
    /// <summary>
    /// A connection to a recording server's image server: XML method calls over TCP, each ended by an empty
    /// line, answered by XML method responses or by image responses (headers, then the JPEG bytes).
    /// </summary>
    internal class ImageServerConnection : IDisposable
    {
        private const string MessageEnd = "\r\n\r\n";
        private readonly TcpClient _client;
        private readonly Stream _stream;
        private int _requestId;

        private ImageServerConnection(TcpClient client)
        {
            _client = client;
            _stream = client.GetStream();
        }

        /// <summary>
        /// The error of the last image read that failed, <see cref="IscErrorCode.Success"/> otherwise.
        /// </summary>
        public IscErrorCode LastError { get; private set; }

        public static ImageServerConnection Open(Uri recorderUri)
        {
            return new ImageServerConnection(new TcpClient(recorderUri.Host, recorderUri.Port));
        }

        /// <summary>
        /// Connects to the camera with the management server's token (the user and password are sent beside it).
        /// </summary>
        public IscErrorCode Connect(string cameraId, string user, string password, string token)
        {
            Send("connect",
                ("username", user),
                ("password", password),
                ("cameraid", cameraId),
                ("alwaysstdjpeg", "yes"),
                ("connectparam", "id=" + cameraId + "&connectiontoken=" + token));
            var response = ReadMethodResponse();
            return response?.Element("connected")?.Value == "yes" ? IscErrorCode.Success : IscErrorCode.InvalidCredentials;
        }

        public void Send(string methodName, params (string Name, object Value)[] parameters)
        {
            var methodCall = new XElement("methodcall",
                new XElement("requestid", ++_requestId),
                new XElement("methodname", methodName));
            foreach (var parameter in parameters)
            {
                methodCall.Add(new XElement(parameter.Name, Convert.ToString(parameter.Value, CultureInfo.InvariantCulture)));
            }

            var bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + methodCall.ToString(SaveOptions.DisableFormatting) + MessageEnd);
            _stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Reads until an image arrives. A method response in its place (no image at that time) gives null.
        /// </summary>
        public ImageInfo ReadImage()
        {
            var head = ReadHead();
            if (!head.StartsWith("ImageResponse", StringComparison.Ordinal))
            {
                LastError = IscErrorCode.Success;
                return null;
            }

            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var line in head.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var colon = line.IndexOf(':');
                if (colon > 0)
                {
                    headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
            }

            var data = ReadBytes(int.Parse(headers["Content-length"], CultureInfo.InvariantCulture));
            // The image is followed by an empty line.
            ReadBytes(MessageEnd.Length);
            if (data.Length < 2 || data[0] != 0xFF || data[1] != 0xD8)
            {
                LastError = IscErrorCode.NotJpegError;
                return null;
            }

            LastError = IscErrorCode.Success;
            headers.TryGetValue("Current", out var current);
            return new ImageInfo(data, TimeConverter.From(current));
        }

        private XElement ReadMethodResponse()
        {
            var head = ReadHead();
            return head.StartsWith("<", StringComparison.Ordinal) ? XElement.Parse(head) : null;
        }

        /// <summary>
        /// Reads up to and without the next empty line.
        /// </summary>
        private string ReadHead()
        {
            var head = new StringBuilder();
            while (!head.ToString().EndsWith(MessageEnd, StringComparison.Ordinal))
            {
                var next = _stream.ReadByte();
                if (next < 0)
                {
                    throw new IOException("The image server closed the connection.");
                }
                head.Append((char)next);
            }

            return head.ToString(0, head.Length - MessageEnd.Length).TrimStart('\r', '\n');
        }

        private byte[] ReadBytes(int count)
        {
            var data = new byte[count];
            var read = 0;
            while (read < count)
            {
                var n = _stream.Read(data, read, count - read);
                if (n == 0)
                {
                    throw new IOException("The image server closed the connection.");
                }
                read += n;
            }

            return data;
        }

        public void Dispose()
        {
            _client.Close();
        }
    }
}
