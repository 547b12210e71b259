/*
 * Single-member enum; AE takes the default underlying value 0.
 */
namespace Dratara.Racs.Domain.MainModule.Entities.Enums
{
    public enum AccessPointActionType
    {
        AE,
    }
}
