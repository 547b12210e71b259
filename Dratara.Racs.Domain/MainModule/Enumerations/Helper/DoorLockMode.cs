namespace Dratara.Racs.Domain.MainModule.Enumerations.Helper
{
    public enum DoorLockMode
    {
        Blocked,
        ConditionalUnlocked,
        EmergencyLocked,
        EmergencyUnlocked,
        Locked,
        Normal,
        Unknown,
        Unlocked,
    }
}
