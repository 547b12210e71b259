namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The system colours of the areas on an object map, by the kind of zone an area shows.
    /// </summary>
    public enum MapAreaElementColor
    {
        AlarmZone,
        AlarmSystemZone,
        FireProtectionSystemZone,
        AttendanceZone,
        ObjectMap
    }
}
