/*
 * Link types Rs485 (0) and Udp (1); EnumerationsLocalization holds matching CommunicationMode_
 * resource strings.
 */
using System.ComponentModel;

namespace Dratara.Infrastructure.Device.MD70
{
    [TypeConverter(typeof(MD70LocalizedEnumConverter))]
    public enum CommunicationMode
    {
        Rs485,
        Udp
    }
}
