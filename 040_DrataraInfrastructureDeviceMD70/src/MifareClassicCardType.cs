/*
 * Card type choices Non, Ssn and Msn, numbered 0 to 2 by declaration order.
 */
using System.ComponentModel;

namespace Dratara.Infrastructure.Device.MD70
{
    [TypeConverter(typeof(MD70LocalizedEnumConverter))]
    public enum MifareClassicCardType
    {
        Non,
        Ssn,
        Msn
    }
}
