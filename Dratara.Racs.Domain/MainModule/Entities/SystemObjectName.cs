using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// System object codes under the names some presenters give their nodes' codes with (the same
    /// numbers as RacsSystemObjectCodes; a group of persons is a group of access users).
    /// </summary>
    public static class SystemObjectName
    {
        public const short AccessUserPerson = (short)RacsSystemObjectCodes.AccessUserPerson;

        public const short AccessUserPersonGroup = (short)RacsSystemObjectCodes.AccessUserGroup;
    }
}
