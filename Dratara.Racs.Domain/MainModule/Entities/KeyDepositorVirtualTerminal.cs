/*
 * A key depositor's virtual terminal, adding only a MAC address string.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class KeyDepositorVirtualTerminal : VirtualTerminal
    {

        public string MacAddress { get; set; }

    }
}
