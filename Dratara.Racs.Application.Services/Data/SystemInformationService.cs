/*
 * Counts stored objects for the whole system, for one organization, for one access controller and
 * for one communication server. Every query opens a fresh EntityStore from the context factory. It
 * then either counts rows whose key column (OrganizationID, AccessControllerID or
 * CommunicationServerID) equals the given ID, or counts all rows with template and deleted
 * filters. The organization query also splits its persons into visitors and non-visitors, and
 * splits its alarm and fire terminals into counts by terminal class. Nothing is cached, so each
 * figure comes from its own query.
 */
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// Figures about the system: how many objects of each kind it holds, and how many an
    /// organization, a controller or a communication server holds.
    /// </summary>
    public class SystemInformationService : ISystemInformationProxyService
    {
        /// <summary>
        /// Key column shared by the organization assignment entities; read by Count and by the
        /// FindBy calls.
        /// </summary>
        private const string OrganizationKey = "OrganizationID";

        /// <summary>
        /// Source of the data contexts behind every EntityStore the helpers create; it is the only
        /// state the class holds.
        /// </summary>
        private readonly IRacsDataContextFactory _contextFactory;

        public SystemInformationService(IRacsDataContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
        }

        /// <summary>
        /// The numbers of the objects of each kind assigned to the organization.
        /// </summary>
        public OrganizationObjectsCountInformation GetOrganizationObjectsCountInformation(int organizationId, bool includeAssigned)
        {
            // IDs of all persons assigned to the organization, visitors included, since visitor
            // IDs are separated from them below.
            var persons = new EntityStore<OrganizationAccessUserPerson>(_contextFactory).FindBy(OrganizationKey, organizationId).Select(a => a.AccessUserPersonID).ToList();
            // IDs of every visitor in the system, not only this organization's; intersecting them
            // with the assigned persons limits them to the organization.
            var visitors = new EntityStore<AccessUserVisitor>(_contextFactory).GetAll().Select(v => v.ID);
            // Each assignment's terminal is loaded as a list item through its own new store;
            // assignments whose lookup returns null are dropped, so the total counts only
            // terminals that still resolve.
            var alarmTerminals = new EntityStore<OrganizationAlarmSystemVirtualTerminal>(_contextFactory).FindBy(OrganizationKey, organizationId)
                .Select(a => new EntityStore<AlarmSystemVirtualTerminal>(_contextFactory).GetListItemById(a.AlarmSystemVirtualTerminalID)).Where(t => t != null).ToList();
            var fireTerminals = new EntityStore<OrganizationFireProtectionSystemVirtualTerminal>(_contextFactory).FindBy(OrganizationKey, organizationId)
                .Select(a => new EntityStore<FireProtectionSystemVirtualTerminal>(_contextFactory).GetListItemById(a.FireProtectionSystemVirtualTerminalID)).Where(t => t != null).ToList();
            // Intersect and Except work on distinct IDs: with persons [1, 2, 2, 5] and visitors
            // [2, 7], the visitors count is 1 and the persons count is 2 (IDs 1 and 5). The
            // per-class terminal counts test the runtime class, so a terminal of any other class
            // is in the total but in no per-class count.
            return new OrganizationObjectsCountInformation
            {
                AccessControllersCount = Count<OrganizationAccessController>(organizationId),
                AccessCredentialsCount = Count<OrganizationAccessCredential>(organizationId),
                AccessRightsCount = Count<OrganizationAccessRights>(organizationId),
                AccessRightsGroupsCount = Count<OrganizationAccessRightsGroup>(organizationId),
                AccessUserAssetsCount = Count<OrganizationAccessUserAsset>(organizationId),
                AccessUserGroupsCount = Count<OrganizationAccessUserGroup>(organizationId),
                AccessUserVisitorsCount = persons.Intersect(visitors).Count(),
                AccessUserPersonsCount = persons.Except(visitors).Count(),
                AlarmSystemVirtualTerminalsCount = alarmTerminals.Count,
                IntegraAlarmSystemVirtualTerminalCount = alarmTerminals.OfType<IntegraVirtualTerminal>().Count(),
                GalaxyAlarmSystemVirtualTerminalCount = alarmTerminals.OfType<GalaxyVirtualTerminal>().Count(),
                FireProtectionSystemVirtualTerminalCount = fireTerminals.Count,
                EsserFireProtectionSystemVirtualTerminalCount = fireTerminals.OfType<FpsEsserVirtualTerminal>().Count(),
                IxdalinFireProtectionSystemVirtualTerminalCount = fireTerminals.OfType<FpsIxdalinVirtualTerminal>().Count(),
                SchrackFireProtectionSystemVirtualTerminalCount = fireTerminals.OfType<FpsSchrackVirtualTerminal>().Count(),
                SiemensFireProtectionSystemVirtualTerminalCount = fireTerminals.OfType<FpsSiemensVirtualTerminal>().Count(),
                Polon4000FireProtectionSystemVirtualTerminalCount = fireTerminals.OfType<FpsPolon4000VirtualTerminal>().Count(),
                Polon6000FireProtectionSystemVirtualTerminalCount = fireTerminals.OfType<FpsPolon6000VirtualTerminal>().Count(),
                AttendanceZonesCount = Count<OrganizationAttendanceZone>(organizationId),
                CalendarsCount = Count<OrganizationCalendar>(organizationId),
                CctvDevicesCount = Count<OrganizationCctvDevice>(organizationId),
                CommunicationServersCount = Count<OrganizationCommunicationServer>(organizationId),
                CredentialAuthenticationFactorsCount = Count<OrganizationCredentialAuthenticationFactor>(organizationId),
                FingerprintDevicesCount = Count<OrganizationFingerprintDevice>(organizationId),
                KeyDepositoryVirtualTerminalCount = Count<OrganizationKeyDepositorVirtualTerminal>(organizationId),
                NetworksCount = Count<OrganizationNetwork>(organizationId),
                ObjectMapsCount = Count<OrganizationObjectMap>(organizationId),
                SchedulesCount = Count<OrganizationSchedule>(organizationId),
                VisitZonesCount = Count<OrganizationVisitZone>(organizationId)
            };
        }

        public AccessUserObjectsCountInformation GetAccessUserObjectsCountInformation()
        {
            // Templates and soft-deleted rows are left out of every figure; a visitor is also an
            // AccessUserPerson here, so the is-test keeps visitors out of the persons count and
            // they appear only in the visitors count.
            return new AccessUserObjectsCountInformation
            {
                AccessUserPersonsCount = Stored<AccessUserPerson>().Count(p => !p.IsTemplate && !p.ModificationInfo.Deleted && !(p is AccessUserVisitor)),
                AccessUserVisitorsCount = Stored<AccessUserVisitor>().Count(p => !p.IsTemplate && !p.ModificationInfo.Deleted),
                AccessUserGroupsCount = Stored<AccessUserGroup>().Count(g => !g.IsTemplate && !g.ModificationInfo.Deleted),
                AccessUserAssetsCount = Stored<AccessUserAsset>().Count(a => !a.IsTemplate && !a.ModificationInfo.Deleted)
            };
        }

        /// <summary>
        /// The numbers of the objects of each kind the controller holds.
        /// </summary>
        public ControllerObjectsCountInformation GetControllerObjectsCountInformation(int accessControllerId)
        {
            // Each figure counts rows of that kind whose AccessControllerID equals the
            // controller's ID.
            return new ControllerObjectsCountInformation
            {
                AccessDoorsCount = Of<AccessDoor>(ControllerKey, accessControllerId),
                AccessDoorGroupsCount = Of<AccessDoorGroup>(ControllerKey, accessControllerId),
                AccessPointsCount = Of<AccessPoint>(ControllerKey, accessControllerId),
                AccessZonesCount = Of<AccessZone>(ControllerKey, accessControllerId),
                AlarmZonesCount = Of<AlarmZone>(ControllerKey, accessControllerId),
                AutomationPointsCount = Of<AutomationPoint>(ControllerKey, accessControllerId),
                AutomationPointGroupsCount = Of<AutomationPointGroup>(ControllerKey, accessControllerId),
                ControlCommandsCount = Of<ControlCommand>(ControllerKey, accessControllerId),
                CredentialDataInputsCount = Of<CredentialDataInput>(ControllerKey, accessControllerId),
                DevicesCount = Of<Device>(ControllerKey, accessControllerId),
                DisplaysCount = Of<Display>(ControllerKey, accessControllerId),
                FunctionKeysCount = Of<FunctionKey>(ControllerKey, accessControllerId),
                InputsCount = Of<Input>(ControllerKey, accessControllerId),
                OutputsCount = Of<Output>(ControllerKey, accessControllerId),
                PowerSuppliesCount = Of<PowerSupply>(ControllerKey, accessControllerId)
            };
        }

        /// <summary>
        /// The numbers of the objects of each kind the communication server holds.
        /// </summary>
        public CommunicationServerObjectsCountInformation GetCommunicationServerObjectsCountInformation(int communicationServerId)
        {
            // Each figure counts rows of that kind whose CommunicationServerID equals the server's
            // ID.
            return new CommunicationServerObjectsCountInformation
            {
                AssetReturnControlZonesCount = Of<AssetReturnControlZone>(ServerKey, communicationServerId),
                CompositeCommandsCount = Of<CompositeCommand>(ServerKey, communicationServerId),
                FingerprintDevicesCount = Of<FingerprintDevice>(ServerKey, communicationServerId),
                GlobalAccessZoneCount = Of<GlobalAccessZone>(ServerKey, communicationServerId),
                NetworksCount = Of<Network>(ServerKey, communicationServerId),
                PerimeterZonesCount = Of<PerimeterZone>(ServerKey, communicationServerId),
                VirtualControllerServerCount = Of<VirtualControllerServer>(ServerKey, communicationServerId),
                VisitZonesCount = Of<VisitZone>(ServerKey, communicationServerId)
            };
        }

        public ObjectsCountInformation GetObjectsCountInformation()
        {
            // The filters differ by kind: credentials drop templates and soft-deleted rows,
            // policies, calendars and schedules drop templates only, and communication servers and
            // factor types count every row.
            return new ObjectsCountInformation
            {
                AccessCredentialsCount = Stored<AccessCredential>().Count(c => !c.IsTemplate && !c.ModificationInfo.Deleted),
                AuthenticationPoliciesCount = Stored<AuthenticationPolicy>().Count(p => !p.IsTemplate),
                CalendarsCount = Stored<Calendar>().Count(c => !c.IsTemplate),
                CommunicationServersCount = Stored<CommunicationServer>().Count(),
                CredentialAuthenticationFactorTypesCount = Stored<CredentialAuthenticationFactorType>().Count(),
                SchedulesCount = Stored<Schedule>().Count(s => !s.IsTemplate)
            };
        }

        /// <summary>
        /// Key columns for the per-controller and per-server counts, read by Of.
        /// </summary>
        private const string ControllerKey = "AccessControllerID";
        private const string ServerKey = "CommunicationServerID";

        /// <summary>
        /// Builds a new store on each call instead of keeping one, so no store is shared between
        /// counts.
        /// </summary>
        private EntityStore<T> Stored<T>() where T : class
        {
            return new EntityStore<T>(_contextFactory);
        }

        /// <summary>
        /// Counts rows of T whose key column equals id.
        /// </summary>
        private int Of<T>(string key, int id) where T : class
        {
            return Stored<T>().CountBy(key, id);
        }

        /// <summary>
        /// Counts assignment rows of the given type whose OrganizationID equals the organization's
        /// ID; the type parameter picks the assignment entity, for example OrganizationCalendar for
        /// calendars.
        /// </summary>
        private int Count<TAssignment>(int organizationId) where TAssignment : class
        {
            return new EntityStore<TAssignment>(_contextFactory).CountBy(OrganizationKey, organizationId);
        }
    }
}
