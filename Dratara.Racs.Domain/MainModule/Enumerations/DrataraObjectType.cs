/*
 * Object types; HotelRoom, the only member, is 0.
 */
namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public enum DrataraObjectType
    {
        HotelRoom,
    }
}
