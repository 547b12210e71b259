namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ExtendedSystemObjects
    {
        OrganizationAccessRights,
        OrganizationAccessUserPerson,
        OrganizationCalendar,
        OrganizationSchedule,
    }
}
