/*
 * Serves as the base for typed device responses. The frame constructor checks validity and hands
 * the frame's data bytes to the subclass parser, logging any exception instead of rethrowing it.
 * The JObject constructor only stores the document.
 */
using System;
using Newtonsoft.Json.Linq;
using Dratara.Infrastructure.Communication.VCX.Frame.Response.Frame;
using NLog;

namespace Dratara.Infrastructure.Communication.VCX.Frame.Response.Base
{
    public abstract class VCXResponse
    {
        protected VCXResponseFrame ResponseFrame;
        private readonly JObject _document;

        protected abstract void ParseResponseBytes(byte[] resposeBytes);

        protected VCXResponse(VCXResponseFrame responseFrame)
        {
            ResponseFrame = responseFrame;
            try
            {
                if (IsValid())
                {
                    // This abstract call runs from the base constructor before the subclass
                    // constructor body, so fields that the subclass assigns in its own constructor
                    // are not yet set.
                    ParseResponseBytes(responseFrame.DataBytes());
                }
            }
            catch (Exception e)
            {
                // Only the message is logged, and the half-built object is still returned to the
                // caller.
                _logger.Error(e.Message);
            }
        }

        protected VCXResponse(JObject document)
        {
            _document = document;
        }


        public virtual bool IsValid()
        {
            return ResponseFrame.IsValid;
        }


        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
    }
}
