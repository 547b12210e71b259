/*
 * Runs an HTTP listener on a loopback port that serves exactly two requests and accepts only the
 * bearer token "t0k3n". The SMS gate the factory creates for type 0 sends once with the right
 * password and once with a wrong one. The refused send must throw InvalidOperationException
 * carrying the server's answer, and the first request's path and form fields are checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Dratara.Infrastructure.Utils.Sms;
using Xunit;

namespace Dratara.Infrastructure.Tests
{
    public class SmsGateFactoryTests
    {
        [Fact]
        public void TheApiGateSendsWithItsTokenAndReportsARefusal()
        {
            // HttpListener needs a concrete port in its prefix, so a free one is found with a
            // short-lived TcpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            var forms = new List<string>();
            // The SMS API on 127.0.0.1: accepts the token "t0k3n" only.
            var server = Task.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    var context = listener.GetContext();
                    // The form body is URL-decoded so the assertions can match plain text such as
                    // the space in the message.
                    string form = new StreamReader(context.Request.InputStream).ReadToEnd();
                    forms.Add(context.Request.Url.AbsolutePath + "?" + HttpUtility.UrlDecode(form));
                    // The gate sends the Password parameter as a bearer token when "0Auth" is "1".
                    bool authorized = context.Request.Headers["Authorization"] == "Bearer t0k3n";
                    // Answers in the form "OK:..." mean success; "ERROR:101" signals a refusal.
                    byte[] answer = Encoding.UTF8.GetBytes(authorized ? "OK:1:0.16" : "ERROR:101");
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                }
            });

            var parameters = new Dictionary<string, string>
            {
                { "ServerAddress", "http://127.0.0.1:" + port }, { "Password", "t0k3n" }, { "SenderName", "RACS" }, { "0Auth", "1" }, { "Login", "" }
            };
            // The correct token must not throw.
            new SmsGateFactory().Create(0, parameters).Send("48500100200", "PIN 1234");
            parameters["Password"] = "wrong";
            var refused = Assert.Throws<InvalidOperationException>(() => new SmsGateFactory().Create(0, parameters).Send("48500100200", "PIN 1234"));

            // Waiting for the server task makes sure both forms are recorded before they are read;
            // forms[0] is the accepted request.
            server.Wait(5000);
            listener.Stop();
            Assert.Contains("ERROR:101", refused.Message);
            Assert.StartsWith("/sms.do?", forms[0]);
            Assert.Contains("to=48500100200", forms[0]);
            Assert.Contains("message=PIN 1234", forms[0]);
            Assert.Contains("from=RACS", forms[0]);
        }
    }
}
