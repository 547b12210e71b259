using Dratara.Racs.Common.Enums;

namespace ClientInfrastructure.Interfaces.MSSQL
{
    /// <summary>
    /// The kinds of objects the map element creator makes elements for, by the object code of the
    /// element (the same codes the map monitor compares with RacsCommandCode). Terminal has no
    /// code of its own in the given code and follows HotelRoom.
    /// </summary>
    public enum ObjectType : short
    {
        AccessDoor = RacsCommandCode.AccessDoor,
        Camera = RacsCommandCode.CctvChannel,
        MapObject = RacsCommandCode.Map,
        AlarmZone = RacsCommandCode.AlarmZone,
        AttendanceZone = RacsCommandCode.AttendanceZone,
        AutomationPoint = RacsCommandCode.AutomationPoint,
        CompositeCommand = 2002,
        AlarmSystemZone = RacsCommandCode.AlarmSystemZone,
        AlarmSystemInput = RacsCommandCode.AlarmSystemInput,
        AlarmSystemOutput = RacsCommandCode.AlarmSystemOutput,
        FireProtectionSystemVirtualTerminal = RacsCommandCode.FireProtectionSystemVirtualTerminal,
        FireProtectionSystemZone = RacsCommandCode.FireProtectionSystemZone,
        FireProtectionSystemInput = RacsCommandCode.FireProtectionSystemInput,
        FireProtectionSystemOutput = RacsCommandCode.FireProtectionSystemOutput,
        Room = RacsCommandCode.HotelRoom,
        Terminal
    }
}
