/*
 * Adds a QuateLioManager reference and an integer communication timeout to the inherited LAN
 * connection parameters, and both can be set freely.
 */
using Dratara.Infrastructure.Communication.QuateLio;
using Dratara.Infrastructure.Device;

namespace Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication.Implementation
{
    public class QuateLioConnectionParameters : LanConnectionParameters
    {
        public QuateLioManager QuateLioManager { get; set; }

        public int CommunicationTimeout { get; set; }
    }
}
