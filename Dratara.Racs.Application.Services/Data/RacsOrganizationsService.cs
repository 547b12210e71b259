/*
 * Manages the objects each organization is given. For every kind of object (doors, zones,
 * schedules, devices and others) it lists the organization's assignments, fetches one by its own
 * ID, adds, for some kinds updates, and removes them. All of these go through the organizations
 * repository's generic GetAssignments, GetAssignment, Assign, UpdateAssignment and
 * RemoveAssignment calls. Every removal passes through one helper that records the operator logged
 * in. A few queries narrow the organization's assignments to one access user group: they first
 * read the groups, persons or assets repository, then keep the assignments whose object ID is
 * among those found.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The organizations and the objects assigned to each of them.
    /// </summary>
    public class RacsOrganizationsService : DataService<Organization>, IRacsOrganizationsService
    {
        /// <summary>
        /// The same repository the base receives, kept under its own type so the generic assignment
        /// calls can be reached.
        /// </summary>
        private readonly IRacsOrganizationsRepository _repository;
        /// <summary>
        /// Read only to find the direct subgroups of a group.
        /// </summary>
        private readonly IAccessUserGroupsRepository _groups;
        /// <summary>
        /// Read only to find the persons and visitors of a group.
        /// </summary>
        private readonly IAccessUserPersonsRepository _persons;
        /// <summary>
        /// Read only to find the assets of a group.
        /// </summary>
        private readonly IAccessUserAssetsRepository _assets;
        /// <summary>
        /// Supplies the operator logged in, whose ID goes with every removal.
        /// </summary>
        private readonly IAuthorizationService _authorization;

        public RacsOrganizationsService(IRacsOrganizationsRepository repository, IAccessUserGroupsRepository groups,
            IAccessUserPersonsRepository persons, IAccessUserAssetsRepository assets, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IAuthorizationService authorization)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
            _repository = repository;
            _groups = groups;
            _persons = persons;
            _assets = assets;
            _authorization = authorization;
        }

        /// <summary>
        /// Takes the object from the organization, logged under the operator logged in (the one who takes it).
        /// </summary>
        private void RemoveAssignment<TAssignment>(int organizationId, int assignmentId) where TAssignment : class
        {
            // When nobody is logged in, CurrentOperator is null, and so is the operator ID passed
            // to the repository.
            _repository.RemoveAssignment<TAssignment>(organizationId, assignmentId, _authorization.CurrentOperator?.ID);
        }

        /// <summary>
        /// The user groups assigned to the organization that are subgroups of the group.
        /// </summary>
        public IList<OrganizationAccessUserGroup> GetUserGroupsInOrganizationAssignedToGroup(int accessUserGroupId, int organizationId)
        {
            // Only direct children count, meaning groups whose ParentID equals the group. With
            // group 5 under 1 and group 9 under 5, asking for group 1 keeps an assignment of 5 but
            // not of 9. The set makes each membership test a hash lookup.
            var subgroups = new HashSet<int>(_groups.Find(g => g.ParentID == accessUserGroupId).Select(g => g.ID));
            // Filters the organization's group assignments against that set, so a group with no
            // subgroups yields an empty list.
            return _repository.GetAssignments<OrganizationAccessUserGroup>(organizationId).Where(a => subgroups.Contains(a.AccessUserGroupID)).ToList();
        }

        public IList<OrganizationAccessUserAsset> GetUserAssetsInOrganizationAccessUserGroup(int accessUserGroupId, int organizationId)
        {
            // Collects the IDs of assets whose GroupID is the group, then keeps the organization's
            // asset assignments whose AccessUserAssetID is among them.
            var assets = new HashSet<int>(_assets.Find(a => a.GroupID == accessUserGroupId).Select(a => a.ID));
            return _repository.GetAssignments<OrganizationAccessUserAsset>(organizationId).Where(a => assets.Contains(a.AccessUserAssetID)).ToList();
        }

        /// <summary>
        /// Persons other than visitors. The visitor query shares PersonsOfGroup and differs only in
        /// the flag.
        /// </summary>
        public IList<OrganizationAccessUserPerson> GetUserPersonsInOrganizationAccessUserGroup(int accessUserGroupId, int organizationId)
        {
            return PersonsOfGroup(accessUserGroupId, organizationId, false);
        }

        public IList<OrganizationAccessUserPerson> GetUserVisitorsInOrganizationAccessUserGroup(int accessUserGroupId, int organizationId)
        {
            return PersonsOfGroup(accessUserGroupId, organizationId, true);
        }

        private IList<OrganizationAccessUserPerson> PersonsOfGroup(int accessUserGroupId, int organizationId, bool visitors)
        {
            // The is test binds tighter than ==, so each person's visitor status is compared with
            // the flag. False keeps non-visitors and true keeps visitors only. Example: a group
            // holding one visitor and two staff gives two IDs for persons and one for visitors.
            var persons = new HashSet<int>(_persons.Find(p => p.GroupID == accessUserGroupId).Where(p => p is AccessUserVisitor == visitors).Select(p => p.ID));
            return _repository.GetAssignments<OrganizationAccessUserPerson>(organizationId).Where(a => persons.Contains(a.AccessUserPersonID)).ToList();
        }

        /// <summary>
        /// Lists every alarm zone assignment of the organization with one GetAssignments call. The
        /// plural getters of the other kinds below work the same way.
        /// </summary>
        public IList<OrganizationAlarmZone> GetAlarmZones(int organizationId)
        {
            return _repository.GetAssignments<OrganizationAlarmZone>(organizationId);
        }

        /// <summary>
        /// The lookup receives only this ID and no organization, so the ID alone must identify the
        /// assignment.
        /// </summary>
        public OrganizationAlarmZone GetOrganizationAlarmZoneById(int organizationAlarmZoneId)
        {
            return _repository.GetAssignment<OrganizationAlarmZone>(organizationAlarmZoneId);
        }

        /// <summary>
        /// Only the assignment object reaches the repository. organizationId is not read here, so
        /// the object itself must carry everything the repository needs. The same holds for every
        /// Assign method below.
        /// </summary>
        public void AssignAlarmZone(int organizationId, OrganizationAlarmZone organizationAlarmZone)
        {
            _repository.Assign(organizationAlarmZone);
        }

        /// <summary>
        /// The stored and the edited assignment go to the repository together. There is no
        /// clientWins choice here, unlike the base Update methods.
        /// </summary>
        public void UpdateAssignedAlarmZone(OrganizationAlarmZone orginal, OrganizationAlarmZone modified)
        {
            _repository.UpdateAssignment(orginal, modified);
        }

        /// <summary>
        /// Goes through RemoveAssignment, so the removal is recorded with the current operator's
        /// ID, as in every Remove method of this class.
        /// </summary>
        public void RemoveAssignedAlarmZone(int organizationId, int alarmZoneId)
        {
            RemoveAssignment<OrganizationAlarmZone>(organizationId, alarmZoneId);
        }

        /// <summary>
        /// Lists the organization's alarm system virtual terminal assignments. This kind has no
        /// update method.
        /// </summary>
        public IList<OrganizationAlarmSystemVirtualTerminal> GetAssignedAlarmSystemVirtualTerminals(int organizationId)
        {
            return _repository.GetAssignments<OrganizationAlarmSystemVirtualTerminal>(organizationId);
        }

        public OrganizationAlarmSystemVirtualTerminal GetOrganizationAlarmSystemVirtualTerminalById(int organizationAlarmSystemVirtualTerminalId)
        {
            return _repository.GetAssignment<OrganizationAlarmSystemVirtualTerminal>(organizationAlarmSystemVirtualTerminalId);
        }

        public void AssignAlarmSystemVirtualTerminal(int organizationId, OrganizationAlarmSystemVirtualTerminal organizationAlarmSystemVirtualTerminal)
        {
            _repository.Assign(organizationAlarmSystemVirtualTerminal);
        }

        /// <summary>
        /// Removal is logged under the current operator. The second argument goes to the repository
        /// as it is.
        /// </summary>
        public void RemoveAssignedAlarmSystemVirtualTerminal(int organizationId, int alarmSystemVirtualTerminalId)
        {
            RemoveAssignment<OrganizationAlarmSystemVirtualTerminal>(organizationId, alarmSystemVirtualTerminalId);
        }

        /// <summary>
        /// Lists the organization's key depositor virtual terminal assignments. This kind has get,
        /// assign and remove but no update.
        /// </summary>
        public IList<OrganizationKeyDepositorVirtualTerminal> GetAssignedKeyDepositor(int organizationId)
        {
            return _repository.GetAssignments<OrganizationKeyDepositorVirtualTerminal>(organizationId);
        }

        /// <summary>
        /// Reads one key depositor assignment by its own ID, with no organization argument.
        /// </summary>
        public OrganizationKeyDepositorVirtualTerminal GetKeyDepositoryById(int organizationKeyDepositorVirtualTerminalId)
        {
            return _repository.GetAssignment<OrganizationKeyDepositorVirtualTerminal>(organizationKeyDepositorVirtualTerminalId);
        }

        public void AssignKeyDepositorVirtualTerminal(int organizationId, OrganizationKeyDepositorVirtualTerminal organizationKeyDepositorVirtualTerminal)
        {
            _repository.Assign(organizationKeyDepositorVirtualTerminal);
        }

        public void RemoveAssignedKeyDepositorVirtualTerminal(int organizationId, int keyDepositorVirtualTerminalId)
        {
            RemoveAssignment<OrganizationKeyDepositorVirtualTerminal>(organizationId, keyDepositorVirtualTerminalId);
        }

        /// <summary>
        /// Lists the organization's visit zone assignments. Visit zones have no update method here.
        /// </summary>
        public IList<OrganizationVisitZone> GetAssignedVisitZones(int organizationId)
        {
            return _repository.GetAssignments<OrganizationVisitZone>(organizationId);
        }

        public OrganizationVisitZone GetVisitZoneById(int organizationVisitZoneId)
        {
            return _repository.GetAssignment<OrganizationVisitZone>(organizationVisitZoneId);
        }

        public void AssignVisitZone(int organizationId, OrganizationVisitZone organizationVisitZone)
        {
            _repository.Assign(organizationVisitZone);
        }

        public void RemoveAssignedVisitZone(int organizationId, int visitZoneId)
        {
            RemoveAssignment<OrganizationVisitZone>(organizationId, visitZoneId);
        }

        /// <summary>
        /// Lists the organization's automation point assignments. Automation points have no update
        /// method here.
        /// </summary>
        public IList<OrganizationAutomationPoint> GetAutomationPoints(int organizationId)
        {
            return _repository.GetAssignments<OrganizationAutomationPoint>(organizationId);
        }

        public OrganizationAutomationPoint GetOrganizationAutomationPointById(int organizationAutomationPointId)
        {
            return _repository.GetAssignment<OrganizationAutomationPoint>(organizationAutomationPointId);
        }

        public void AssignAutomationPoint(int organizationId, OrganizationAutomationPoint organizationAutomationPoint)
        {
            _repository.Assign(organizationAutomationPoint);
        }

        public void RemoveAssignedAutomationPoint(int organizationId, int automationPointId)
        {
            RemoveAssignment<OrganizationAutomationPoint>(organizationId, automationPointId);
        }

        /// <summary>
        /// Lists the organization's calendar assignments. Calendars are one of the kinds that can
        /// also be updated.
        /// </summary>
        public IList<OrganizationCalendar> GetCalendars(int organizationId)
        {
            return _repository.GetAssignments<OrganizationCalendar>(organizationId);
        }

        public OrganizationCalendar GetOrganizationCalendarById(int organizationCalendarId)
        {
            return _repository.GetAssignment<OrganizationCalendar>(organizationCalendarId);
        }

        public void AssignCalendar(int organizationId, OrganizationCalendar organizationCalendar)
        {
            _repository.Assign(organizationCalendar);
        }

        /// <summary>
        /// Replaces a calendar assignment by handing the repository the stored and the edited copy.
        /// </summary>
        public void UpdateAssignedCalendar(OrganizationCalendar orginal, OrganizationCalendar modified)
        {
            _repository.UpdateAssignment(orginal, modified);
        }

        public void RemoveAssignedCalendar(int organizationId, int calendarId)
        {
            RemoveAssignment<OrganizationCalendar>(organizationId, calendarId);
        }

        /// <summary>
        /// Lists the organization's CCTV device assignments. CCTV devices have no update method
        /// here.
        /// </summary>
        public IList<OrganizationCctvDevice> GetCctvDevices(int organizationId)
        {
            return _repository.GetAssignments<OrganizationCctvDevice>(organizationId);
        }

        public OrganizationCctvDevice GetOrganizationCctvDeviceById(int organizationCctvDeviceId)
        {
            return _repository.GetAssignment<OrganizationCctvDevice>(organizationCctvDeviceId);
        }

        public void AssignCctvDevice(int organizationId, OrganizationCctvDevice organizationCctvDevice)
        {
            _repository.Assign(organizationCctvDevice);
        }

        public void RemoveAssignedCctvDevice(int organizationId, int cctvDeviceId)
        {
            RemoveAssignment<OrganizationCctvDevice>(organizationId, cctvDeviceId);
        }

        /// <summary>
        /// Lists the organization's communication server assignments. Communication servers have no
        /// update method here.
        /// </summary>
        public IList<OrganizationCommunicationServer> GetCommunicationServers(int organizationId)
        {
            return _repository.GetAssignments<OrganizationCommunicationServer>(organizationId);
        }

        public OrganizationCommunicationServer GetOrganizationCommunicationServerById(int organizationCommunicationServerId)
        {
            return _repository.GetAssignment<OrganizationCommunicationServer>(organizationCommunicationServerId);
        }

        public void AssignCommunicationServer(int organizationId, OrganizationCommunicationServer organizationCommunicationServer)
        {
            _repository.Assign(organizationCommunicationServer);
        }

        public void RemoveAssignedCommunicationServer(int organizationId, int communicationServerId)
        {
            RemoveAssignment<OrganizationCommunicationServer>(organizationId, communicationServerId);
        }

        /// <summary>
        /// Lists the organization's credential authentication factor assignments. This kind has no
        /// update method.
        /// </summary>
        public IList<OrganizationCredentialAuthenticationFactor> GetCredentialAuthenticationFactors(int organizationId)
        {
            return _repository.GetAssignments<OrganizationCredentialAuthenticationFactor>(organizationId);
        }

        public OrganizationCredentialAuthenticationFactor GetOrganizationCredentialAuthenticationFactorById(int organizationCredentialAuthenticationFactorId)
        {
            return _repository.GetAssignment<OrganizationCredentialAuthenticationFactor>(organizationCredentialAuthenticationFactorId);
        }

        public void AssignCredentialAuthenticationFactor(int organizationId, OrganizationCredentialAuthenticationFactor organizationCredentialAuthenticationFactor)
        {
            _repository.Assign(organizationCredentialAuthenticationFactor);
        }

        public void RemoveAssignedCredentialAuthenticationFactor(int organizationId, int credentialAuthenticationFactorId)
        {
            RemoveAssignment<OrganizationCredentialAuthenticationFactor>(organizationId, credentialAuthenticationFactorId);
        }

        /// <summary>
        /// Lists the organization's access credential assignments. Credentials can also be updated.
        /// </summary>
        public IList<OrganizationAccessCredential> GetCredentials(int organizationId)
        {
            return _repository.GetAssignments<OrganizationAccessCredential>(organizationId);
        }

        public OrganizationAccessCredential GetOrganizationCredentialById(int organizationAccessCredentialId)
        {
            return _repository.GetAssignment<OrganizationAccessCredential>(organizationAccessCredentialId);
        }

        public void AssignCredential(int organizationId, OrganizationAccessCredential organizationAccessCredential)
        {
            _repository.Assign(organizationAccessCredential);
        }

        /// <summary>
        /// Replaces a credential assignment by handing the repository the stored and the edited
        /// copy.
        /// </summary>
        public void UpdateAssignedCredential(OrganizationAccessCredential orginal, OrganizationAccessCredential modified)
        {
            _repository.UpdateAssignment(orginal, modified);
        }

        public void RemoveAssignedCredential(int organizationId, int credentialId)
        {
            RemoveAssignment<OrganizationAccessCredential>(organizationId, credentialId);
        }

        /// <summary>
        /// Lists the organization's door assignments. Doors have no update method here.
        /// </summary>
        public IList<OrganizationAccessDoor> GetDoors(int organizationId)
        {
            return _repository.GetAssignments<OrganizationAccessDoor>(organizationId);
        }

        public OrganizationAccessDoor GetOrganizationDoorById(int organizationAccessDoorId)
        {
            return _repository.GetAssignment<OrganizationAccessDoor>(organizationAccessDoorId);
        }

        public void AssignDoor(int organizationId, OrganizationAccessDoor organizationAccessDoor)
        {
            _repository.Assign(organizationAccessDoor);
        }

        public void RemoveAssignedDoor(int organizationId, int doorId)
        {
            RemoveAssignment<OrganizationAccessDoor>(organizationId, doorId);
        }

        /// <summary>
        /// Lists the organization's fingerprint device assignments. This kind has no update method.
        /// </summary>
        public IList<OrganizationFingerprintDevice> GetFingerprintDevices(int organizationId)
        {
            return _repository.GetAssignments<OrganizationFingerprintDevice>(organizationId);
        }

        public OrganizationFingerprintDevice GetOrganizationFingerprintDeviceById(int organizationFingerprintDeviceId)
        {
            return _repository.GetAssignment<OrganizationFingerprintDevice>(organizationFingerprintDeviceId);
        }

        public void AssignFingerprintDevice(int organizationId, OrganizationFingerprintDevice organizationFingerprintDevice)
        {
            _repository.Assign(organizationFingerprintDevice);
        }

        public void RemoveAssignedFingerprintDevice(int organizationId, int fingerprintDeviceId)
        {
            RemoveAssignment<OrganizationFingerprintDevice>(organizationId, fingerprintDeviceId);
        }

        /// <summary>
        /// Lists the organization's fire protection system virtual terminal assignments. This kind
        /// has no update method.
        /// </summary>
        public IList<OrganizationFireProtectionSystemVirtualTerminal> GetFireProtectionSystemVirtualTerminals(int organizationId)
        {
            return _repository.GetAssignments<OrganizationFireProtectionSystemVirtualTerminal>(organizationId);
        }

        public OrganizationFireProtectionSystemVirtualTerminal GetOrganizationFireProtectionSystemVirtualTerminalById(int organizationFireProtectionSystemVirtualTerminalId)
        {
            return _repository.GetAssignment<OrganizationFireProtectionSystemVirtualTerminal>(organizationFireProtectionSystemVirtualTerminalId);
        }

        public void AssignFireProtectionSystemVirtualTerminal(int organizationId, OrganizationFireProtectionSystemVirtualTerminal organizationFireProtectionSystemVirtualTerminal)
        {
            _repository.Assign(organizationFireProtectionSystemVirtualTerminal);
        }

        public void RemoveAssignedFireProtectionSystemVirtualTerminal(int organizationId, int fireProtectionSystemVirtualTerminalId)
        {
            RemoveAssignment<OrganizationFireProtectionSystemVirtualTerminal>(organizationId, fireProtectionSystemVirtualTerminalId);
        }

        /// <summary>
        /// Lists the organization's network assignments. Networks have no update method here.
        /// </summary>
        public IList<OrganizationNetwork> GetNetworks(int organizationId)
        {
            return _repository.GetAssignments<OrganizationNetwork>(organizationId);
        }

        public OrganizationNetwork GetOrganizationNetworkById(int organizationNetworkId)
        {
            return _repository.GetAssignment<OrganizationNetwork>(organizationNetworkId);
        }

        public void AssignNetwork(int organizationId, OrganizationNetwork organizationNetwork)
        {
            _repository.Assign(organizationNetwork);
        }

        public void RemoveAssignedNetwork(int organizationId, int networkId)
        {
            RemoveAssignment<OrganizationNetwork>(organizationId, networkId);
        }

        /// <summary>
        /// Lists the organization's object map assignments. ObjectMapService reads these same
        /// assignments to judge whether a map shows objects an assigned organization may not see,
        /// and deletes them along with a map when related objects are unlinked.
        /// </summary>
        public IList<OrganizationObjectMap> GetObjectMaps(int organizationId)
        {
            return _repository.GetAssignments<OrganizationObjectMap>(organizationId);
        }

        public OrganizationObjectMap GetOrganizationObjectMapById(int organizationObjectMapId)
        {
            return _repository.GetAssignment<OrganizationObjectMap>(organizationObjectMapId);
        }

        public void AssignObjectMap(int organizationId, OrganizationObjectMap organizationObjectMap)
        {
            _repository.Assign(organizationObjectMap);
        }

        /// <summary>
        /// Replaces an object map assignment by handing the repository the stored and the edited
        /// copy.
        /// </summary>
        public void UpdateAssignedObjectMap(OrganizationObjectMap orginal, OrganizationObjectMap modified)
        {
            _repository.UpdateAssignment(orginal, modified);
        }

        public void RemoveAssignedObjectMap(int organizationId, int objectMapId)
        {
            RemoveAssignment<OrganizationObjectMap>(organizationId, objectMapId);
        }

        /// <summary>
        /// Lists the organization's access point assignments. Access points can also be updated.
        /// </summary>
        public IList<OrganizationAccessPoint> GetPoints(int organizationId)
        {
            return _repository.GetAssignments<OrganizationAccessPoint>(organizationId);
        }

        public OrganizationAccessPoint GetOrganizationPointById(int organizationAccessPointId)
        {
            return _repository.GetAssignment<OrganizationAccessPoint>(organizationAccessPointId);
        }

        public void AssignPoint(int organizationId, OrganizationAccessPoint organizationAccessPoint)
        {
            _repository.Assign(organizationAccessPoint);
        }

        /// <summary>
        /// Replaces an access point assignment by handing the repository the stored and the edited
        /// copy.
        /// </summary>
        public void UpdateAssignedPoint(OrganizationAccessPoint orginal, OrganizationAccessPoint modified)
        {
            _repository.UpdateAssignment(orginal, modified);
        }

        public void RemoveAssignedPoint(int organizationId, int pointId)
        {
            RemoveAssignment<OrganizationAccessPoint>(organizationId, pointId);
        }

        /// <summary>
        /// Lists the organization's access rights assignments. Rights can also be updated.
        /// </summary>
        public IList<OrganizationAccessRights> GetRights(int organizationId)
        {
            return _repository.GetAssignments<OrganizationAccessRights>(organizationId);
        }

        public OrganizationAccessRights GetOrganizationRightsById(int organizationAccessRightsId)
        {
            return _repository.GetAssignment<OrganizationAccessRights>(organizationAccessRightsId);
        }

        public void AssignRights(int organizationId, OrganizationAccessRights organizationAccessRights)
        {
            _repository.Assign(organizationAccessRights);
        }

        /// <summary>
        /// Replaces an access rights assignment by handing the repository the stored and the edited
        /// copy.
        /// </summary>
        public void UpdateAssignedRights(OrganizationAccessRights orginal, OrganizationAccessRights modified)
        {
            _repository.UpdateAssignment(orginal, modified);
        }

        public void RemoveAssignedRights(int organizationId, int rightsId)
        {
            RemoveAssignment<OrganizationAccessRights>(organizationId, rightsId);
        }

        /// <summary>
        /// Lists the organization's access rights group assignments. Rights groups have no update
        /// method here.
        /// </summary>
        public IList<OrganizationAccessRightsGroup> GetRightsGroups(int organizationId)
        {
            return _repository.GetAssignments<OrganizationAccessRightsGroup>(organizationId);
        }

        public OrganizationAccessRightsGroup GetOrganizationRightsGroupById(int organizationAccessRightsGroupId)
        {
            return _repository.GetAssignment<OrganizationAccessRightsGroup>(organizationAccessRightsGroupId);
        }

        public void AssignRightsGroup(int organizationId, OrganizationAccessRightsGroup organizationAccessRightsGroup)
        {
            _repository.Assign(organizationAccessRightsGroup);
        }

        public void RemoveAssignedRightsGroup(int organizationId, int rightsGroupId)
        {
            RemoveAssignment<OrganizationAccessRightsGroup>(organizationId, rightsGroupId);
        }

        /// <summary>
        /// Lists the organization's schedule assignments. Schedules can also be updated.
        /// </summary>
        public IList<OrganizationSchedule> GetSchedules(int organizationId)
        {
            return _repository.GetAssignments<OrganizationSchedule>(organizationId);
        }

        public OrganizationSchedule GetOrganizationScheduleById(int organizationScheduleId)
        {
            return _repository.GetAssignment<OrganizationSchedule>(organizationScheduleId);
        }

        public void AssignSchedule(int organizationId, OrganizationSchedule organizationSchedule)
        {
            _repository.Assign(organizationSchedule);
        }

        /// <summary>
        /// Replaces a schedule assignment by handing the repository the stored and the edited copy.
        /// </summary>
        public void UpdateAssignedSchedule(OrganizationSchedule orginal, OrganizationSchedule modified)
        {
            _repository.UpdateAssignment(orginal, modified);
        }

        public void RemoveAssignedSchedule(int organizationId, int scheduleId)
        {
            RemoveAssignment<OrganizationSchedule>(organizationId, scheduleId);
        }

        /// <summary>
        /// Lists every asset assignment of the organization, with no group filter, unlike
        /// GetUserAssetsInOrganizationAccessUserGroup.
        /// </summary>
        public IList<OrganizationAccessUserAsset> GetUserAssets(int organizationId)
        {
            return _repository.GetAssignments<OrganizationAccessUserAsset>(organizationId);
        }

        public OrganizationAccessUserAsset GetOrganizationUserAssetById(int organizationAccessUserAssetId)
        {
            return _repository.GetAssignment<OrganizationAccessUserAsset>(organizationAccessUserAssetId);
        }

        public void AssignUserAsset(int organizationId, OrganizationAccessUserAsset organizationAccessUserAsset)
        {
            _repository.Assign(organizationAccessUserAsset);
        }

        public void RemoveAssignedUserAsset(int organizationId, int userAssetId)
        {
            RemoveAssignment<OrganizationAccessUserAsset>(organizationId, userAssetId);
        }

        /// <summary>
        /// Lists every user group assignment of the organization, with no filter by parent group.
        /// </summary>
        public IList<OrganizationAccessUserGroup> GetUserGroups(int organizationId)
        {
            return _repository.GetAssignments<OrganizationAccessUserGroup>(organizationId);
        }

        public int GetOrganizationAccessUserGroupIdByAccessUserGroupIdAndOrganizationId(int accessUserGroupId, int organizationId)
        {
            // Scans the organization's group assignments and takes the first whose
            // AccessUserGroupID matches.
            var assignment = _repository.GetAssignments<OrganizationAccessUserGroup>(organizationId).FirstOrDefault(a => a.AccessUserGroupID == accessUserGroupId);
            // Returns 0 when the group is not assigned to the organization, so callers must treat
            // 0 as "none".
            return assignment == null ? 0 : assignment.ID;
        }

        /// <summary>
        /// Lists the organization's access controller assignments. Controllers have no update
        /// method here.
        /// </summary>
        public IList<OrganizationAccessController> GetControllers(int organizationId)
        {
            return _repository.GetAssignments<OrganizationAccessController>(organizationId);
        }

        public OrganizationAccessController GetOrganizationControllerById(int organizationAccessControllerId)
        {
            return _repository.GetAssignment<OrganizationAccessController>(organizationAccessControllerId);
        }

        public void AssignController(int organizationId, OrganizationAccessController organizationAccessController)
        {
            _repository.Assign(organizationAccessController);
        }

        /// <summary>
        /// The second argument is named for the assignment and goes to the repository as it is,
        /// with the current operator's ID.
        /// </summary>
        public void RemoveAssignedController(int organizationId, int organizationAccessControllerId)
        {
            RemoveAssignment<OrganizationAccessController>(organizationId, organizationAccessControllerId);
        }

        /// <summary>
        /// Lists the organization's attendance zone assignments. Attendance zones have no update
        /// method here.
        /// </summary>
        public IList<OrganizationAttendanceZone> GetAttendanceZones(int organizationId)
        {
            return _repository.GetAssignments<OrganizationAttendanceZone>(organizationId);
        }

        public OrganizationAttendanceZone GetOrganizationAttendanceZoneById(int organizationAttendanceZoneId)
        {
            return _repository.GetAssignment<OrganizationAttendanceZone>(organizationAttendanceZoneId);
        }

        public void AssignAttendanceZone(int organizationId, OrganizationAttendanceZone organizationAttendanceZone)
        {
            _repository.Assign(organizationAttendanceZone);
        }

        public void RemoveAssignedAttendanceZone(int organizationId, int organizationAttendanceZoneId)
        {
            RemoveAssignment<OrganizationAttendanceZone>(organizationId, organizationAttendanceZoneId);
        }

        /// <summary>
        /// Reads one user group assignment by its own ID, with no organization argument.
        /// </summary>
        public OrganizationAccessUserGroup GetOrganizationUserGroupById(int organizationAccessUserGroupId)
        {
            return _repository.GetAssignment<OrganizationAccessUserGroup>(organizationAccessUserGroupId);
        }

        public void AssignUserGroup(int organizationId, OrganizationAccessUserGroup organizationAccessUserGroup)
        {
            _repository.Assign(organizationAccessUserGroup);
        }

        public void RemoveAssignedUserGroup(int organizationId, int userGroupId)
        {
            RemoveAssignment<OrganizationAccessUserGroup>(organizationId, userGroupId);
        }

        /// <summary>
        /// Lists every person assignment of the organization, visitors included, since no type
        /// filter is applied.
        /// </summary>
        public IList<OrganizationAccessUserPerson> GetUserPersons(int organizationId)
        {
            return _repository.GetAssignments<OrganizationAccessUserPerson>(organizationId);
        }

        public OrganizationAccessUserPerson GetOrganizationUserPersonById(int organizationAccessUserPersonId)
        {
            return _repository.GetAssignment<OrganizationAccessUserPerson>(organizationAccessUserPersonId);
        }

        public void AssignUserPerson(int organizationId, OrganizationAccessUserPerson organizationAccessUserPerson)
        {
            _repository.Assign(organizationAccessUserPerson);
        }

        /// <summary>
        /// Replaces a person assignment by handing the repository the stored and the edited copy.
        /// </summary>
        public void UpdateAssignedUserPerson(OrganizationAccessUserPerson orginal, OrganizationAccessUserPerson modified)
        {
            _repository.UpdateAssignment(orginal, modified);
        }

        public void RemoveAssignedUserPerson(int organizationId, int userPersonId)
        {
            RemoveAssignment<OrganizationAccessUserPerson>(organizationId, userPersonId);
        }

        /// <summary>
        /// Reads the same OrganizationAccessUserPerson assignments as GetUserPersons, with no
        /// visitor filter applied here.
        /// </summary>
        public IList<OrganizationAccessUserPerson> GetUserVisitors(int organizationId)
        {
            return _repository.GetAssignments<OrganizationAccessUserPerson>(organizationId);
        }

        /// <summary>
        /// Lists the organization's access zone assignments. Access zones can also be updated.
        /// </summary>
        public IList<OrganizationAccessZone> GetZones(int organizationId)
        {
            return _repository.GetAssignments<OrganizationAccessZone>(organizationId);
        }

        public OrganizationAccessZone GetOrganizationZoneById(int organizationAccessZoneId)
        {
            return _repository.GetAssignment<OrganizationAccessZone>(organizationAccessZoneId);
        }

        public void AssignZone(int organizationId, OrganizationAccessZone organizationAccessZone)
        {
            _repository.Assign(organizationAccessZone);
        }

        /// <summary>
        /// Replaces an access zone assignment by handing the repository the stored and the edited
        /// copy.
        /// </summary>
        public void UpdateAssignedZone(OrganizationAccessZone orginal, OrganizationAccessZone modified)
        {
            _repository.UpdateAssignment(orginal, modified);
        }

        /// <summary>
        /// Removal is logged under the current operator, and zoneId goes to the repository as it
        /// is.
        /// </summary>
        public void RemoveAssignedZone(int organizationId, int zoneId)
        {
            RemoveAssignment<OrganizationAccessZone>(organizationId, zoneId);
        }
    }
}
