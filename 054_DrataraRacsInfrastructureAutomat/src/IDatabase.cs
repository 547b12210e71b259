/*
 * Groups the connection details and thirteen entity repositories behind one object. Database
 * implements it by resolving each property from a Unity container on every read, so callers should
 * not assume that two reads return the same instance.
 */
namespace Dratara.Racs.Infrastructure.Automation
{
    public interface IDatabase
    {
        IDatabaseConnection Connection { get; }

        IAccessControllers AccessControllers { get; }

        IAccessCredentials AccessCredentials { get; }

        IAccessDoors AccessDoors { get; }

        IAccessPoints AccessPoints { get; }

        IAccessRightses AccessRightses { get; }

        IAccessUserAssets AccessUserAssets { get; }

        IAccessUserGroups AccessUserGroups { get; }

        IAccessUserPersons AccessUserPersons { get; }

        IAccessUserVisitors AccessUserVisitors { get; }

        IAccessZones AccessZones { get; }

        ICalendars Calendars { get; }

        ICredentialDataInputs CredentialDataInputs { get; }

        ISchedules Schedules { get; }
    }
}
