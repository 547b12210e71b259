/*
 * Alarm transaction kinds in the event log, numbered 0 to 7 in declaration order, so adding a
 * member shifts the values after it.
 */
namespace Dratara.Racs.Domain.MainModule.Enums
{
    public enum EventLogAlarmTransactionType
    {
        AccessDeniedCardNotFound,
        AccessGrantedForcedOpen,
        AccessGrantedForcedOpenClosedAgain,
        AccessGrantedOpenedTimeout,
        AlarmCreated,
        AlarmHandled,
        FireProtection,
        UndefinedFireProtectionAlarm,
    }
}
