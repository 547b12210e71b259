/*
 * KoneCallType is 0 and KoneHomeFloor is 1, by declaration order.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum SystemObjectRegEx
    {
        KoneCallType,
        KoneHomeFloor,
    }
}
