namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public enum ApplicationObjectType
    {
        AlarmSystemZone,
        AlarmZone,
        AttendanceZone,
        FireProtectionSystemZone,
    }
}
