namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum EventLogSource
    {
        AccessDoor,
        AccessPoint,
        AccessZone,
        AlarmZone,
        AutomationPoint,
        CctvDevice,
    }
}
