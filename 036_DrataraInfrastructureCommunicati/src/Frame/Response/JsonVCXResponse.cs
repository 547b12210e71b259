/*
 * Turns response bytes into a JSON object by decoding them as UTF-8 and parsing them with
 * JObject.Parse, then exposes the result as Document.
 */
using System;
using NLog;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Dratara.Infrastructure.Communication.VCX.Frame.Response.Base;
using Dratara.Infrastructure.Communication.VCX.Frame.Response.Frame;

namespace Dratara.Infrastructure.Communication.VCX.Frame.Response
{
    public class JsonVCXResponse : VCXResponse
    {
        private JObject _document;
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        public JsonVCXResponse(VCXResponseFrame responseFrame) : base(responseFrame)
        {
        }

        protected override void ParseResponseBytes(byte[] resposeBytes)
        {
            try
            {
                string jsonResponse = System.Text.Encoding.UTF8.GetString(resposeBytes);
                
                _document = JObject.Parse(jsonResponse);
            }
            catch (Exception e)
            {
                // The failure is only traced and not rethrown, so Document stays null or keeps the
                // value from an earlier successful parse.
                _logger.Trace("JsonVCXResponse => " + e.Message);
            }
        }

        public JObject Document => _document;
    }
}
