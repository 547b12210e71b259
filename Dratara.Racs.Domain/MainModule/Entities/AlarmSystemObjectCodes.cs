using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Codes of an alarm system's objects under the names some presenters use (the same numbers as
    /// RacsSystemObjectCodes).
    /// </summary>
    public static class AlarmSystemObjectCodes
    {
        public const short AccessPoint = (short)RacsSystemObjectCodes.AccessPoint;

        public const short AlarmSystemUser = (short)RacsSystemObjectCodes.AlarmSystemUser;

        public const short AlarmZoneArmingPoint = (short)RacsSystemObjectCodes.AlarmZoneArmingPoint;
    }
}
