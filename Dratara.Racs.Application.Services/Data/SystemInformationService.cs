using System.Linq;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// Figures about the system: how many objects of each kind an organization holds.
    /// </summary>
    public class SystemInformationService : ISystemInformationProxyService
    {
        private const string OrganizationKey = "OrganizationID";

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
            var persons = new EntityStore<OrganizationAccessUserPerson>(_contextFactory).FindBy(OrganizationKey, organizationId).Select(a => a.AccessUserPersonID).ToList();
            var visitors = new EntityStore<AccessUserVisitor>(_contextFactory).GetAll().Select(v => v.ID);
            var alarmTerminals = new EntityStore<OrganizationAlarmSystemVirtualTerminal>(_contextFactory).FindBy(OrganizationKey, organizationId)
                .Select(a => new EntityStore<AlarmSystemVirtualTerminal>(_contextFactory).GetListItemById(a.AlarmSystemVirtualTerminalID)).Where(t => t != null).ToList();
            var fireTerminals = new EntityStore<OrganizationFireProtectionSystemVirtualTerminal>(_contextFactory).FindBy(OrganizationKey, organizationId)
                .Select(a => new EntityStore<FireProtectionSystemVirtualTerminal>(_contextFactory).GetListItemById(a.FireProtectionSystemVirtualTerminalID)).Where(t => t != null).ToList();
            return new OrganizationObjectsCountInformation
            {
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

        private int Count<TAssignment>(int organizationId) where TAssignment : class
        {
            return new EntityStore<TAssignment>(_contextFactory).CountBy(OrganizationKey, organizationId);
        }
    }
}
