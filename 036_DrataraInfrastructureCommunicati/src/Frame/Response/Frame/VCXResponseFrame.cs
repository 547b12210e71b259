/*
 * Classifies one received frame. Bytes that start with the fixed three-byte binary marker are
 * accepted as they are. Anything else must decode as UTF-8 JSON, and the parsed object is then
 * exposed as Document. IsValid reports whether either path succeeded, and DataBytes returns the
 * same array that was passed in.
 */
using System;
using System.IO.Ports;
using Dratara.Infrastructure.Communication.VCX.Utils;
using Newtonsoft.Json;
using JsonException = Newtonsoft.Json.JsonException;
using Newtonsoft.Json.Linq;
using NLog;

namespace Dratara.Infrastructure.Communication.VCX.Frame.Response.Frame
{
    public class VCXResponseFrame
    {
        private bool _isValid;
        private byte[] _frameDataBytes;
        private JObject _document;
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        public void Parse(byte[] frameBytes)
        {
            _frameDataBytes = frameBytes;
            // A binary frame returns early, so Document is not set for it.
            if (_frameDataBytes != null && _frameDataBytes.Length >= 3 &&
                _frameDataBytes[0] == 0x4F && _frameDataBytes[1] == 0x53 && _frameDataBytes[2] == 0x53)
            {
                _isValid = true;
                return;
            }

            // A null array also reaches this point; the decoding throws, lands in the catch, and
            // leaves the frame invalid with only a trace log.
            try
            {
                string jsonResponse = System.Text.Encoding.UTF8.GetString(_frameDataBytes);
                _document = JObject.Parse(jsonResponse);
                _isValid = true;
            }
            catch (Exception e)
            {
                _isValid = false;
                _logger.Trace("VCXResponseFrame => " + e.Message);
            }
        }

        public byte[] DataBytes()
        {
            return _frameDataBytes;
        }

        public JObject Document => _document;

        public bool IsValid => _isValid;

        public VCXResponseFrame()
        {
            
        }
    }
}
