namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines types of alarm stack panels.
    /// </summary>
    public enum AlarmStackPanelType
    {
        /// <summary>
        /// Fire protection system alarms.
        /// </summary>
        FireProtectionSystem = 0,
        /// <summary>
        /// Alarm system alarms.
        /// </summary>
        AlarmSystem = 1,
        /// <summary>
        /// Access control alarms.
        /// </summary>
        AccessControl = 2,
        /// <summary>
        /// Fault alarms.
        /// </summary>
        Fault = 3
    }
}
