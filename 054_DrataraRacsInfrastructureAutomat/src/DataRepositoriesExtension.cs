/*
 * Maps each domain repository interface to its implementing class, drawing on several
 * infrastructure namespaces. No registration here has a lifetime manager, so Unity builds a new
 * repository on every resolve. A repository injected into a singleton service stays with that
 * service for the container's life. Registering the same interface again with no name replaces
 * this mapping, so the order in which extensions are added decides which implementation is used.
 */
using Microsoft.Practices.Unity;

using Dratara.Domain.Common.Repositories;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Repositories;
using Dratara.Domain.Extensibility;
using Dratara.Domain.Security;
using Dratara.Domain.Security.Repositories;
using Dratara.Infrastructure.Cctv.Persistance.Repositories;
using Dratara.Infrastructure.Fingerprint;
using Dratara.Infrastructure.GraphicsMap.Persistance.Repositories;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class DataRepositoriesExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            // Unity resolves each class's constructor dependencies from the same container when
            // the repository is built, so those dependencies only need to be registered before the
            // first resolve, not before this line.
            Container.RegisterType<IAccessControllersRepository, AccessControllersRepository>();
            Container.RegisterType<IAccessCredentialsRepository, AccessCredentialsRepository>();
            Container.RegisterType<IAccessDoorsRepository, AccessDoorsRepository>();
            Container.RegisterType<IAccessPointsRepository, AccessPointsRepository>();
            Container.RegisterType<IAuthenticationPoliciesRepository, AuthenticationPoliciesRepository>();
            Container.RegisterType<IAccessRightsesRepository, AccessRightsesRepository>();
            Container.RegisterType<IAccessUserAssetsRepository, AccessUserAssetsRepository>();
            Container.RegisterType<IAccessUserGroupsRepository, AccessUserGroupsRepository>();
            Container.RegisterType<IAccessUserPersonsRepository, AccessUserPersonsRepository>();
            Container.RegisterType<IAccessZonesRepository, AccessZonesRepository>();
            Container.RegisterType<IAlarmZonesRepository, AlarmZonesRepository>();
            Container.RegisterType<ICalendarsRepository, CalendarsRepository>();
            Container.RegisterType<ICctvDeviceRepository, CctvDeviceRepository>();
            Container.RegisterType<IFingerprintDeviceRepository, FingerprintDeviceRepository>();
            Container.RegisterType<ICommandRepository, CommandRepository>();
            Container.RegisterType<ICredentialDataInputsRepository, CredentialDataInputsRepository>();
            Container.RegisterType<IDeviceRepository, DeviceRepository>();
            Container.RegisterType<IEventLogRepository, EventLogRepository>();
            Container.RegisterType<IExtensionRepository, ExtensionsRepository>();
            Container.RegisterType<IFirmwaresRepository, FirmwaresRepository>();
            Container.RegisterType<IObjectMapRepository, ObjectMapRepository>();
            Container.RegisterType<IAttendanceZonesRepository, AttendanceZonesRepository>();
            Container.RegisterType<IListsRepository, ListsRepository>();
            Container.RegisterType<INetworksRepository, NetworksRepository>();
            // The interface names here and on the next line carry a Racs prefix that the classes
            // lack. Consumers must ask for IRacsOperatorRepository or
            // IRacsOrganizationsRepository, because these classes are not registered under any
            // other interface here.
            Container.RegisterType<IRacsOperatorRepository, OperatorRepository>();
            Container.RegisterType<IRacsOrganizationsRepository, OrganizationsRepository>();
            Container.RegisterType<IRoleRepository, RoleRepository>();
            Container.RegisterType<ISchedulesRepository, SchedulesRepository>();
            Container.RegisterType<ISessionRepository, SessionRepository>();
            Container.RegisterType<ISynchronizationRepository, SynchronizationRepository>();
            Container.RegisterType<ISystemObjectRepository, SystemObjectRepository >();
            Container.RegisterType<ITimeAttendanceModesRepository, TimeAttendanceModesRepository>();
        }
    }
}
