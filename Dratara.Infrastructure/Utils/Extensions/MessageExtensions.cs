using System.Linq;
using System.ServiceModel.Channels;
using System.Xml.Linq;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class MessageExtensions
    {
        /// <summary>
        /// The XML inside the SOAP body of a message, one element a line and indented, read from the message's text
        /// form so the message itself can still be sent.
        /// </summary>
        public static string GetMessageBody(this Message message)
        {
            var envelope = XDocument.Parse(message.ToString());
            var body = envelope.Root.Elements().First(e => e.Name.LocalName == "Body");
            return string.Concat(body.Nodes());
        }
    }
}
