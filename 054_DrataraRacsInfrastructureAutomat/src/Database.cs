/*
 * Implements IDatabase as a facade over a Unity container. Each property asks the container for
 * its interface on every read and returns whatever the container builds, such as the
 * CredentialDataInputs or Schedules adapters. Nothing is cached here, so whether two reads give
 * the same object depends on the lifetime each type was registered with. Each of the fourteen
 * interfaces must be resolvable by the container before its property is read, otherwise Resolve
 * throws.
 */
using System;
using Microsoft.Practices.Unity;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class Database : IDatabase
    {
        /// <summary>
        /// The container is the only state. It is consulted on every property access, so
        /// registrations added after construction are seen by later reads.
        /// </summary>
        private readonly IUnityContainer _container;
        
        public Database(IUnityContainer container)
        {
            if (container == null) throw new ArgumentNullException("container");

            _container = container;
        }

        public IDatabaseConnection Connection
        {
            get
            {
                // Connection is resolved like the repositories. A new IDatabaseConnection may come
                // back on each read unless it is registered with a shared lifetime.
                return _container.Resolve<IDatabaseConnection>();
            }
        }

        public IAccessControllers AccessControllers
        {
            get
            {
                return _container.Resolve<IAccessControllers>();
            }
        }

        public IAccessCredentials AccessCredentials
        {
            get
            {
                return _container.Resolve<IAccessCredentials>();
            }
        }

        public IAccessDoors AccessDoors
        {
            get
            {
                return _container.Resolve<IAccessDoors>();
            }
        }

        public IAccessPoints AccessPoints
        {
            get
            {
                return _container.Resolve<IAccessPoints>();
            }
        }

        public IAccessRightses AccessRightses
        {
            get
            {
                return _container.Resolve<IAccessRightses>();
            }
        }

        public IAccessUserAssets AccessUserAssets
        {
            get
            {
                return _container.Resolve<IAccessUserAssets>();
            }
        }

        public IAccessUserGroups AccessUserGroups
        {
            get
            {
                return _container.Resolve<IAccessUserGroups>();
            }
        }

        public IAccessUserPersons AccessUserPersons
        {
            get
            {
                return _container.Resolve<IAccessUserPersons>();
            }
        }

        public IAccessUserVisitors AccessUserVisitors
        {
            get
            {
                return _container.Resolve<IAccessUserVisitors>();
            }
        }

        public IAccessZones AccessZones
        {
            get
            {
                return _container.Resolve<IAccessZones>();
            }
        }

        public ICalendars Calendars
        {
            get
            {
                return _container.Resolve<ICalendars>();
            }
        }

        public ICredentialDataInputs CredentialDataInputs
        {
            get
            {
                return _container.Resolve<ICredentialDataInputs>();
            }
        }

        public ISchedules Schedules
        {
            get
            {
                return _container.Resolve<ISchedules>();
            }
        }
    }
}
