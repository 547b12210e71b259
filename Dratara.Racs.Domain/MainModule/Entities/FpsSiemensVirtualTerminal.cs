/*
 * Fire protection terminal with a remote Address and Port, a LocalEndpointAddress and a MyId
 * number.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FpsSiemensVirtualTerminal : FireProtectionSystemVirtualTerminal
    {
        public string Address { get; set; }

        public string LocalEndpointAddress { get; set; }

        public int MyId { get; set; }

        public int Port { get; set; }

    }
}
