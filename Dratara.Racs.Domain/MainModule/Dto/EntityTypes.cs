namespace Dratara.Racs.Domain.MainModule.Dto
{
    public enum EntityTypes
    {
        AccessDoor,
        AttendanceZone,
        DoorAccessPoint,
        FingerPrintDevice,
    }
}
