/*
 * Read formats Hex (0) and AsciHex (1); reordering the members changes these values.
 */
using System.ComponentModel;

namespace Dratara.Infrastructure.Device.MD70
{
    [TypeConverter(typeof(MD70LocalizedEnumConverter))]
    public enum MifareReadFormat
    {
        Hex,
        AsciHex
    }
}
