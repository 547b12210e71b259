/*
 * Byte-sized door lock modes: 0 is unknown, 1 to 7 the known modes.
 */
namespace SeldeVia.Client
{
    public enum RacsDoorLockMode : byte
    {
        Unknown = 0,
        Normal = 1,
        Locked = 2,
        EmergencyLocked = 3,
        Unlocked = 4,
        EmergencyUnlocked = 5,
        ConditionalUnlocked = 6,
        DoorBlocked = 7
    }
}
