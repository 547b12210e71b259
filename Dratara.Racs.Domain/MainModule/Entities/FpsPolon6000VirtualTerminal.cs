/*
 * Fire protection terminal reached at an Address and a numeric Port.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FpsPolon6000VirtualTerminal : FireProtectionSystemVirtualTerminal
    {
        public string Address { get; set; }

        public int Port { get; set; }

    }
}
