/*
 * Fire protection terminal adding no settings to its base class.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FpsSchrackVirtualTerminal : FireProtectionSystemVirtualTerminal
    {
    }
}
