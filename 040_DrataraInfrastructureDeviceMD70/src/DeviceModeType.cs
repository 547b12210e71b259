/*
 * Names operating modes with fixed numeric values; None is 0, the default.
 */
using System.ComponentModel;


namespace Dratara.Infrastructure.Device.MD70
{
    [TypeConverter(typeof(MD70LocalizedEnumConverter))]
    public enum DeviceModeType
    {
        None = 0,
        AccessControlBuildingAutomationMode = 1,
        AccessControlTerminalMode = 2,
        AccessControlLcdMode = 4,
        AccessControlWebMode = 5,
        /// <summary>
        /// Declared last, but its value 3 sits between 2 and 4.
        /// </summary>
        TimeAttendance = 3
    }
}
