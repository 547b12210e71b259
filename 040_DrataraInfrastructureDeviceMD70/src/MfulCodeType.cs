/*
 * Code choices None (0) and SSN (1), displayed through the localized converter.
 */
using System.ComponentModel;

namespace Dratara.Infrastructure.Device.MD70
{
    [TypeConverter(typeof(MD70LocalizedEnumConverter))]
    public enum MfulCodeType
    {
        None,
        SSN
    }
}
