namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Kinds of objects as imported data names them, by their system object codes (an image
    /// link's object, the log codes of some imports).
    /// </summary>
    public enum EntityTypes : short
    {
        AccessDoor = 1042,
        AttendanceZone = 1072,
        DoorAccessPoint = 1031,
        FingerPrintDevice = 10,
    }
}
