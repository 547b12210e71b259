/*
 * States of a hotel room flag: Off is 0, Requested is 1 and Unknown is 2.
 */
namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public enum HotelRoomFlagState
    {
        Off,
        Requested,
        Unknown,
    }
}
