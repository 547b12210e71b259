namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AlarmSystemObjectCodes
    {
        AccessPoint,
        AlarmSystemUser,
        AlarmZoneArmingPoint,
    }
}
