/*
 * Selects Mifare Plus key A (0) or B (1), displayed through the localized converter.
 */
using System.ComponentModel;

namespace Dratara.Infrastructure.Device.MD70
{
    [TypeConverter(typeof(MD70LocalizedEnumConverter))]
    public enum MifarePlusKeyType
    {
        A,
        B
    }
}
