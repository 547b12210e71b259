/*
 * AccessUserAsset is 0 and AccessUserGroup is 1, by declaration order.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum SystemOperation
    {
        AccessUserAsset,
        AccessUserGroup,
    }
}
