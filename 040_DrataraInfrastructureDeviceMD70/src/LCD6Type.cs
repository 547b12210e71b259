/*
 * Names LCD layouts with fixed values 1 to 10; none is 0, so default(LCD6Type) matches no member.
 */
using System.ComponentModel;

namespace Dratara.Infrastructure.Device.MD70
{
    [TypeConverter(typeof(MD70LocalizedEnumConverter))]
    public enum LCD6Type
    {

        M1x3 = 9,
        M1x6 = 10,
        M1x10 = 1,
        M2x15 = 2,
        M3x20 = 3,
        M4x20 = 4,
        M5x25 = 5,
        M6x25 = 6,
        M7x30 = 7,
        M8x30 = 8
    }
}
