namespace Dratara.Racs.Domain.MainModule.Enumerations.Helper
{
    /// <summary>
    /// Whether a door stands open as the controller reports it (the numbers the monitoring
    /// plug-in's RacsDoorOpenState carries over; a door held open too long is the next one).
    /// </summary>
    public enum DoorOpenState : byte
    {
        Unknown = 0,
        Closed = 1,
        Open = 2,
        Opened = Open,
        ForcedOpen = 3,
        HeldDown = 4,
    }
}
