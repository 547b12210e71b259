/*
 * Fire protection terminal configured by Address, FirePanel and ServerClass strings.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FpsEsserVirtualTerminal : FireProtectionSystemVirtualTerminal
    {
        public string Address { get; set; }

        public string FirePanel { get; set; }

        public string ServerClass { get; set; }

    }
}
