/*
 * Runs a minimal SMTP server on a loopback port as a background task. It answers one client with
 * fixed reply codes and logs every line the client sends. The test sends a mail through
 * EaSendMailSender and checks that the sender, recipient, subject and body appear in that log.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Dratara.Infrastructure.Utils.Mail.EaSendMail;
using Xunit;

namespace Dratara.Infrastructure.Tests
{
    public class EaSendMailSenderTests
    {
        // A plain SMTP peer on 127.0.0.1 that takes one message and returns the conversation.
        private static Task<string> ReceiveOneMessage(TcpListener listener)
        {
            // Task.Run lets the server answer while Send blocks the test thread.
            return Task.Run(() =>
            {
                var log = new StringBuilder();
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    // SMTP needs CRLF line ends, and AutoFlush sends each reply at once so the
                    // client never waits on a buffered answer.
                    var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                    // The server speaks first, so the greeting goes out before any line is read.
                    writer.WriteLine("220 test ESMTP");
                    bool data = false;
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        log.AppendLine(line);
                        // Between DATA and a line holding only "." every line is message content;
                        // the lone dot ends it and is answered with 250.
                        if (data)
                        {
                            if (line == ".") { data = false; writer.WriteLine("250 queued"); }
                            continue;
                        }
                        // Only the first word decides the reply: EHLO gets 250, DATA opens
                        // content, QUIT closes, and anything else, such as MAIL or RCPT, gets 250
                        // ok.
                        string verb = line.Split(' ')[0].ToUpperInvariant();
                        if (verb == "EHLO") writer.WriteLine("250 test");
                        else if (verb == "DATA") { data = true; writer.WriteLine("354 go on"); }
                        else if (verb == "QUIT") { writer.WriteLine("221 bye"); break; }
                        else writer.WriteLine("250 ok");
                    }
                }
                return log.ToString();
            });
        }

        [Fact]
        public void SendsTheTestMailThroughTheServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var received = ReceiveOneMessage(listener);

            // The port is read back from the listener, which was bound to port 0.
            new EaSendMailSender().Send("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, false, null, null,
                "racs@example.org", "admin@example.org", "Test mail", "The SMTP settings work.");

            // Result blocks until the server task ends, after QUIT or when the client closes the
            // connection.
            string conversation = received.Result;
            listener.Stop();
            Assert.Contains("MAIL FROM:<racs@example.org>", conversation);
            Assert.Contains("RCPT TO:<admin@example.org>", conversation);
            Assert.Contains("Subject: Test mail", conversation);
            Assert.Contains("The SMTP settings work.", conversation);
        }
    }
}
