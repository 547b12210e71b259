// Stand-in for the access-control system's integration services (SessionManagement, ConfigurationQuery,
// EventLogManagement, SystemReporting, Communication under http://127.0.0.1:port/<Service>/): plain SOAP 1.1 over
// HTTP, answering the calls SeldeVia makes from the IntegrationData it is given. Every call but a remote command must
// carry a MESSAGE-TOKEN header that decrypts (AES-128 under the shared key) to the request body as the client computes
// it, and every call but Connect a session token that Connect handed out.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.ServiceModel.Channels;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Dratara.Infrastructure.Cryptography.Aes128Cbc;
using Dratara.Infrastructure.Utils.Extensions;
using SeldeVia.ConfigurationQuery;

namespace RacsIntegrationServices
{
    public class IntegrationServicesHost : IDisposable
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string InstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";

        private readonly IntegrationData _data;
        private readonly string _tokenKey;
        private readonly HttpListener _listener = new HttpListener();
        private readonly HashSet<Guid> _sessions = new HashSet<Guid>();

        public IntegrationServicesHost(int port, string tokenKey, IntegrationData data)
        {
            _data = data;
            _tokenKey = tokenKey;
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        }

        /// <summary>The remote commands run so far, in order.</summary>
        public List<RemoteCommandCall> Commands { get; } = new List<RemoteCommandCall>();

        /// <summary>Calls answered after their message token was checked.</summary>
        public int VerifiedCalls { get; private set; }

        public void Start()
        {
            _listener.Start();
            _listener.BeginGetContext(OnContext, null);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void OnContext(IAsyncResult asyncResult)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(asyncResult);
                _listener.BeginGetContext(OnContext, null);
            }
            catch (Exception)
            {
                return; // closed
            }

            string reply;
            try
            {
                reply = Answer(context.Request);
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                reply = Fault(ex.Message);
                context.Response.StatusCode = 500;
            }

            var bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private string Answer(HttpListenerRequest request)
        {
            byte[] body;
            using (var stream = new MemoryStream())
            {
                request.InputStream.CopyTo(stream);
                body = stream.ToArray();
            }

            var service = request.Url.AbsolutePath.Trim('/');
            var operation = XDocument.Load(new MemoryStream(body)).Root.Elements().Single(e => e.Name.LocalName == "Body").Elements().First();
            lock (_data)
            {
                if (service != "Communication")
                {
                    CheckMessageToken(request.Headers["MESSAGE-TOKEN"], body);
                    VerifiedCalls++;
                }

                var name = operation.Name.LocalName;
                if (name != "Connect" && !_sessions.Contains(Guid.Parse(Parameter(operation, "sessionToken"))))
                    throw new InvalidOperationException("Invalid session token.");

                var result = Call(service, name, operation);
                return Reply(name, operation.Name.NamespaceName, result);
            }
        }

        private void CheckMessageToken(string token, byte[] body)
        {
            if (string.IsNullOrEmpty(token))
                throw new InvalidOperationException("Missing message token.");

            var message = Message.CreateMessage(XmlReader.Create(new MemoryStream(body)), int.MaxValue, MessageVersion.Soap11);
            var expected = Regex.Replace(message.GetMessageBody(), @"<.*Photo.*>.*</.*:Photo>", "").Trim();
            expected = Regex.Replace(expected, @"<.*:Photo />", "").Trim();

            string decrypted;
            try
            {
                decrypted = Encoding.UTF8.GetString(new Decryptor().Decrypt(Convert.FromBase64String(token), Encoding.UTF8.GetBytes(_tokenKey)));
            }
            catch (Exception)
            {
                throw new InvalidOperationException("Invalid message token.");
            }

            if (decrypted != expected)
                throw new InvalidOperationException("Invalid message token.");
        }

        private object Call(string service, string name, XElement operation)
        {
            int Int(string parameter) => int.Parse(Parameter(operation, parameter));
            DateTime Date(string parameter) => XmlConvert.ToDateTime(Parameter(operation, parameter), XmlDateTimeSerializationMode.RoundtripKind);

            switch (service + "/" + name)
            {
                case "SessionManagement/Connect":
                    if (Parameter(operation, "login") != _data.Login || Parameter(operation, "password") != _data.Password)
                        return Guid.Empty;
                    var session = Guid.NewGuid();
                    _sessions.Add(session);
                    return session;
                case "SessionManagement/Disconnect":
                    return _sessions.Remove(Guid.Parse(Parameter(operation, "sessionToken")));

                case "ConfigurationQuery/GetNetworks": return _data.Networks.ToArray();
                case "ConfigurationQuery/GetControllers": return _data.Controllers.ToArray();
                case "ConfigurationQuery/GetPoints": return _data.Points.ToArray();
                case "ConfigurationQuery/GetDoors": return _data.Doors.ToArray();
                case "ConfigurationQuery/GetAccessPointDoorsIds": return _data.AccessPointDoors.ToArray();
                case "ConfigurationQuery/GetPersons": return _data.Persons.ToArray();
                case "ConfigurationQuery/GetVisitors": return _data.Visitors.ToArray();
                case "ConfigurationQuery/GetAssets": return _data.Assets.ToArray();
                case "ConfigurationQuery/GetPersonById": return _data.Persons.FirstOrDefault(p => p.ID == Int("personId"));
                case "ConfigurationQuery/GetVisitorById": return _data.Visitors.FirstOrDefault(v => v.ID == Int("visitorId"));
                case "ConfigurationQuery/GetAssetById": return _data.Assets.FirstOrDefault(a => a.ID == Int("assetId"));
                case "ConfigurationQuery/GetPersonCredentials": return Credentials(_data.PersonCredentials, Int("personId"));
                case "ConfigurationQuery/GetVisitorCredentials": return Credentials(_data.VisitorCredentials, Int("visitorId"));
                case "ConfigurationQuery/GetAssetCredentials": return Credentials(_data.AssetCredentials, Int("assetId"));

                case "SystemReporting/GetAccessDoorStatesWhichLatestUpdateIsBetween":
                    var start = Date("fromTime");
                    var end = Date("toTime");
                    return _data.DoorStates.Where(s =>
                    {
                        var latest = new[] { s.DoorOpenStateChangeTime, s.DoorLockModeChangeTime }.Max();
                        return latest >= start && latest <= end;
                    }).ToArray();

                case "EventLogManagement/GetLastEntryId":
                    return _data.Events.Select(e => e.ID).DefaultIfEmpty(0).Max();
                case "EventLogManagement/TakeEntriesStartingFrom":
                    return _data.Events.Where(e => e.ID >= Int("entryId")).OrderBy(e => e.ID).ToArray();

                case "Communication/RemoteCommand":
                    var call = new RemoteCommandCall
                    {
                        ObjectType = short.Parse(Parameter(operation, "objectType")),
                        ObjectId = Int("objectId"),
                        FunctionCode = Int("functionCode")
                    };
                    if (!ObjectExists(call.ObjectType, call.ObjectId))
                        return 40;
                    Commands.Add(call);
                    return 0;
            }

            throw new InvalidOperationException($"The stand-in does not serve {service}/{name}.");
        }

        private static CredentialData[] Credentials(Dictionary<int, CredentialData[]> credentials, int holderId)
        {
            return credentials.TryGetValue(holderId, out var found) ? found : null;
        }

        /// <summary>Object types: 1042 a door, 1031 an access point.</summary>
        private bool ObjectExists(short objectType, int objectId)
        {
            switch (objectType)
            {
                case 1042: return _data.Doors.Any(d => d.ID == objectId);
                case 1031: return _data.Points.Any(p => p.ID == objectId);
            }
            return false;
        }

        private static string Parameter(XElement operation, string name)
        {
            var element = operation.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            if (element == null)
                throw new InvalidOperationException($"Missing parameter {name}.");
            return element.Value;
        }

        private static string Reply(string operation, string serviceNamespace, object result)
        {
            var text = new StringWriter();
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("s", "Envelope", SoapNamespace);
                writer.WriteStartElement("s", "Body", SoapNamespace);
                writer.WriteStartElement(operation + "Response", serviceNamespace);
                if (result == null)
                {
                    writer.WriteStartElement(operation + "Result", serviceNamespace);
                    writer.WriteAttributeString("i", "nil", InstanceNamespace, "true");
                    writer.WriteEndElement();
                }
                else
                {
                    new DataContractSerializer(result.GetType(), operation + "Result", serviceNamespace).WriteObject(writer, result);
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return text.ToString();
        }

        private static string Fault(string message)
        {
            return $"<s:Envelope xmlns:s=\"{SoapNamespace}\"><s:Body><s:Fault><faultcode>s:Client</faultcode>" +
                   $"<faultstring>{System.Security.SecurityElement.Escape(message)}</faultstring></s:Fault></s:Body></s:Envelope>";
        }
    }
}
