namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public enum GlobalAccessZonePointType
    {
        AccessPointExit,
        Entry,
        EntryAccessPoint,
        Exit,
        GlobalExit,
    }
}
