/*
 * Event-log sources with explicit numeric codes, some equal to DomainObjectType's codes.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum EventLogSource
    {
        AccessDoor = 1042,
        AccessPoint = 1031,
        AccessZone = 1030,
        AlarmZone = 1069,
        AutomationPoint = 1077,
        CctvDevice = 1064,
    }
}
