/*
 * Adds two HTTP headers to each outgoing WCF request. One is the client name given at
 * construction. The other is a token made by AES-128 encrypting the request body after photo
 * elements have been stripped from it. Replies pass through untouched, and no correlation state is
 * kept.
 */
using Dratara.Infrastructure.Cryptography.SymmetricEncryption.AES128;
using Dratara.Infrastructure.Utils.Extensions;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Text.RegularExpressions;

namespace SeldeVia.Client
{
    public class IntegrationServiceClientMessageInspector : IClientMessageInspector
    {
        private const string CLIENT_NAME = "CLIENT-NAME";
        private const string MESSAGE_TOKEN = "MESSAGE-TOKEN";

        private readonly string _clientName;

        public IntegrationServiceClientMessageInspector(string clientName)
        {
            _clientName = clientName;
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // The token is computed over the body without photo elements, so photo bytes never
            // enter the encrypted token.
            var messageBody = RemovePhotoFromMessageBody(request.GetMessageBody());
            var messageToken = Encrypt(messageBody);

            HttpRequestMessageProperty hmrp;
            // If an HTTP request property already exists, headers that are already set and not
            // empty are kept, and only missing or empty ones are filled in. Otherwise a new
            // property carrying both headers is attached.
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out object requestMessageProperty))
            {
                hmrp = requestMessageProperty as HttpRequestMessageProperty;
                if (string.IsNullOrEmpty(hmrp.Headers[CLIENT_NAME]))
                {
                    hmrp.Headers[CLIENT_NAME] = _clientName;
                }

                if (string.IsNullOrEmpty(hmrp.Headers[MESSAGE_TOKEN]))
                {
                    hmrp.Headers[MESSAGE_TOKEN] = messageToken;
                }
            }
            else
            {
                hmrp = new HttpRequestMessageProperty();
                hmrp.Headers.Add(CLIENT_NAME, _clientName);
                hmrp.Headers.Add(MESSAGE_TOKEN, messageToken);
                request.Properties.Add(HttpRequestMessageProperty.Name, hmrp);
            }

            // Null correlation state; AfterReceiveReply ignores its argument anyway.
            return null;
        }

        private static string Encrypt(string message)
        {
            return AES128Encryptor.Encrypt(message, "YOUR-AES128-KEY!");
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        /// <summary>
        /// Strips photo elements line by line, because the patterns run without Singleline and '.'
        /// stops at line ends. For example, '&lt;a:Photo&gt;xyz&lt;/a:Photo&gt;' is removed first,
        /// then a self-closing '&lt;a:Photo /&gt;'. Each result is trimmed.
        /// </summary>
        private static string RemovePhotoFromMessageBody(string messageBody)
        {
            var messageBodyWithoutPhotoTag1 = Regex.Replace(messageBody, @"<.*Photo.*>.*</.*:Photo>", "").Trim();
            var messageBodyWithoutPhotoTag2 = Regex.Replace(messageBodyWithoutPhotoTag1, @"<.*:Photo />", "").Trim();
            return messageBodyWithoutPhotoTag2;
        }
    }
}
