namespace Dratara.Racs.Domain.MainModule.Enumerations.Helper
{
    /// <summary>
    /// A door's lock mode as the controller reports it (the numbers the monitoring plug-in's
    /// RacsDoorLockMode carries over).
    /// </summary>
    public enum DoorLockMode : byte
    {
        Unknown = 0,
        Normal = 1,
        Locked = 2,
        EmergencyLocked = 3,
        Unlocked = 4,
        EmergencyUnlocked = 5,
        ConditionalUnlocked = 6,
        Blocked = 7,
    }
}
