namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// System object codes of the organizations' assignments (the same numbers as RacsSystemObjectCodes).
    /// </summary>
    public static class ExtendedSystemObjects
    {
        public const short OrganizationAccessRights = 2201;

        public const short OrganizationAccessUserPerson = 2202;

        public const short OrganizationCalendar = 2203;

        public const short OrganizationSchedule = 2204;
    }
}
