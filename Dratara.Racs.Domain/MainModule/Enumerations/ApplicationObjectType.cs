namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public enum ApplicationObjectType
    {
        AlarmSystemZone = 2116,
        AlarmZone = 1069,
        AttendanceZone = 1072,
        FireProtectionSystemZone = 2159,
    }
}
