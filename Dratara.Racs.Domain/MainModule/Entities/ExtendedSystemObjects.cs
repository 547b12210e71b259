namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// System object codes of the organizations' assignments (the same numbers as RacsSystemObjectCodes).
    /// </summary>
    public static class ExtendedSystemObjects
    {
        public const short OrganizationAccessRights = 3222;

        public const short OrganizationAccessUserPerson = 3223;

        public const short OrganizationCalendar = 3224;

        public const short OrganizationSchedule = 3225;
    }
}
