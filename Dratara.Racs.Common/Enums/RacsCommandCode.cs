namespace Dratara.Racs.Common.Enums
{
    /// <summary>
    /// Codes of the system's objects as the map monitor compares them with the object code of a
    /// map element (the values the map's pictures are kept under). A hotel room is an access point
    /// (its code); ActiveAccessPoint has no code of its own in the given code and follows it.
    /// </summary>
    public enum RacsCommandCode : short
    {
        AccessPoint = 1031,
        HotelRoom = AccessPoint,
        ActiveAccessPoint,
        AccessDoor = 1042,
        CctvChannel = 1064,
        Map = 1067,
        AlarmZone = 1069,
        AttendanceZone = 1072,
        AutomationPoint = 1077,
        AlarmSystemZone = 2116,
        AlarmSystemInput = 2121,
        AlarmSystemOutput = 2122,
        FireProtectionSystemVirtualTerminal = 2156,
        FireProtectionSystemZone = 2159,
        FireProtectionSystemInput = 2160,
        FireProtectionSystemOutput = 2161
    }
}
