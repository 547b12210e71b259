namespace Dratara.Application.Services.Images
{
    /// <summary>
    /// The kinds of objects shown on a map, by the object codes their pictures are kept under. A
    /// room is an access point (a hotel room when the map knows it as one, shown with the hotel
    /// room's picture, MaximaPlusRoom). Terminal has no code of its own in the given code.
    /// </summary>
    public enum ObjectType : short
    {
        Room = 1031,
        AccessDoor = 1042,
        Camera = 1064,
        MapObject = 1067,
        AlarmZone = 1069,
        AttendanceZone = 1072,
        AutomationPoint = 1077,
        CompositeCommand = 2002,
        AlarmSystemZone = 2116,
        AlarmSystemInput = 2121,
        AlarmSystemOutput = 2122,
        FireProtectionSystemVirtualTerminal = 2156,
        FireProtectionSystemZone = 2159,
        FireProtectionSystemInput = 2160,
        FireProtectionSystemOutput = 2161,
        MaximaPlusRoom = 2165,
        Terminal
    }
}
