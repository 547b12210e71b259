using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// System object codes under the names some presenters give their nodes' codes with (the same
    /// numbers as RacsSystemObjectCodes).
    /// </summary>
    public static class SysObjTypeCodes
    {
        public const short AttendanceZone = (short)RacsSystemObjectCodes.AttendanceZone;

        public const short AuthenticationPolicy = (short)RacsSystemObjectCodes.AuthenticationPolicy;
    }
}
