/*
 * The sources an alarm can come from.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AlarmSource
    {
        AccessControl,
        AlarmSystem,
        Fault,
        Faults = Fault,
        /// <summary>
        /// Numbered 3, one after the Faults alias, which shares Fault's value of 2.
        /// </summary>
        FireProtectionSystem,
    }
}
