/*
 * Declares, on top of IOrganizationProxyService, an Update for an organization and, for each kind
 * of object an organization can hold, calls on the assignment records that link the two. A set
 * usually has a list read by organization ID, a read of one record by that record's ID, an Assign
 * that takes the organization ID and the record, and a RemoveAssigned that takes the organization
 * ID and a second ID. Some sets add an UpdateAssigned that takes the original and the modified
 * record. Visitors come back as the same record type as user persons.
 */
using System.Collections.Generic;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The organizations of the access-control program (also served as
    /// <see cref="IOrganizationProxyService"/>) and the objects assigned to each of them, with the
    /// access level the organization has on each.
    /// </summary>
    public interface IRacsOrganizationsService : IOrganizationProxyService
    {
        /// <summary>
        /// Unlike the UpdateAssigned calls below, the organization's own update carries the
        /// clientWins flag along with the loaded and edited copies.
        /// </summary>
        void Update(Organization orginal, Organization modified, bool clientWins);


        /// <summary>
        /// Takes the user group's ID first and the organization's ID second, the reverse of the
        /// Assign calls, where organizationId comes first. Both are ints, so a swap still compiles.
        /// </summary>
        IList<OrganizationAccessUserGroup> GetUserGroupsInOrganizationAssignedToGroup(int accessUserGroupId, int organizationId);

        /// <summary>
        /// Reads the assets of one user group as the organization's asset records, with the same
        /// argument order as the call above.
        /// </summary>
        IList<OrganizationAccessUserAsset> GetUserAssetsInOrganizationAccessUserGroup(int accessUserGroupId, int organizationId);

        IList<OrganizationAccessUserPerson> GetUserPersonsInOrganizationAccessUserGroup(int accessUserGroupId, int organizationId);

        /// <summary>
        /// Returns the same record type as the persons call above; only the call made tells the two
        /// results apart.
        /// </summary>
        IList<OrganizationAccessUserPerson> GetUserVisitorsInOrganizationAccessUserGroup(int accessUserGroupId, int organizationId);

        #region AlarmZones

        /// <summary>
        /// The list is read by the organization's ID, while GetOrganizationAlarmZoneById below
        /// takes the ID of one assignment record.
        /// </summary>
        IList<OrganizationAlarmZone> GetAlarmZones(int organizationId);
        OrganizationAlarmZone GetOrganizationAlarmZoneById(int organizationAlarmZoneId);
        void AssignAlarmZone(int organizationId, OrganizationAlarmZone organizationAlarmZone);
        /// <summary>
        /// Takes the record as loaded and as edited, with no clientWins flag, unlike the
        /// organization's own Update.
        /// </summary>
        void UpdateAssignedAlarmZone(OrganizationAlarmZone orginal, OrganizationAlarmZone modified);
        /// <summary>
        /// Going by the parameter names, the second ID here is the alarm zone's, while the read by
        /// ID above takes the assignment record's ID.
        /// </summary>
        void RemoveAssignedAlarmZone(int organizationId, int alarmZoneId);

        #endregion

        #region AssignedAlarmSystemVirtualTerminals

        /// <summary>
        /// This set has no UpdateAssigned call, so in this interface an assignment can only be
        /// removed and assigned again.
        /// </summary>
        IList<OrganizationAlarmSystemVirtualTerminal> GetAssignedAlarmSystemVirtualTerminals(int organizationId);
        OrganizationAlarmSystemVirtualTerminal GetOrganizationAlarmSystemVirtualTerminalById(int organizationAlarmSystemVirtualTerminalId);
        void AssignAlarmSystemVirtualTerminal(int organizationId, OrganizationAlarmSystemVirtualTerminal organizationAlarmSystemVirtualTerminal);
        void RemoveAssignedAlarmSystemVirtualTerminal(int organizationId, int alarmSystemVirtualTerminalId);

        #endregion

        #region AssignedKeyDepositor

        /// <summary>
        /// Lists the organization's key depositor terminal assignments by its ID; this set also has
        /// no UpdateAssigned call.
        /// </summary>
        IList<OrganizationKeyDepositorVirtualTerminal> GetAssignedKeyDepositor(int organizationId);
        /// <summary>
        /// Reads one assignment record by that record's ID, as its parameter name shows.
        /// </summary>
        OrganizationKeyDepositorVirtualTerminal GetKeyDepositoryById(int organizationKeyDepositorVirtualTerminalId);
        void AssignKeyDepositorVirtualTerminal(int organizationId, OrganizationKeyDepositorVirtualTerminal organizationKeyDepositorVirtualTerminal);
        void RemoveAssignedKeyDepositorVirtualTerminal(int organizationId, int keyDepositorVirtualTerminalId);

        #endregion

        #region AssignedVisitZones

        /// <summary>
        /// Visit zones have only assign and remove calls, with no UpdateAssigned.
        /// </summary>
        IList<OrganizationVisitZone> GetAssignedVisitZones(int organizationId);
        OrganizationVisitZone GetVisitZoneById(int organizationVisitZoneId);
        void AssignVisitZone(int organizationId, OrganizationVisitZone organizationVisitZone);
        void RemoveAssignedVisitZone(int organizationId, int visitZoneId);

        #endregion

        #region AttendanceZones


        #endregion

        #region AutomationPoints

        /// <summary>
        /// Automation points can be assigned and removed but not updated through this interface.
        /// </summary>
        IList<OrganizationAutomationPoint> GetAutomationPoints(int organizationId);
        OrganizationAutomationPoint GetOrganizationAutomationPointById(int organizationAutomationPointId);
        void AssignAutomationPoint(int organizationId, OrganizationAutomationPoint organizationAutomationPoint);
        void RemoveAssignedAutomationPoint(int organizationId, int automationPointId);

        #endregion

        #region Calendars

        /// <summary>
        /// Calendars are one of nine sets here with an UpdateAssigned call. The others are alarm
        /// zones, credentials, object maps, points, rights, schedules, user persons and zones.
        /// </summary>
        IList<OrganizationCalendar> GetCalendars(int organizationId);
        OrganizationCalendar GetOrganizationCalendarById(int organizationCalendarId);
        void AssignCalendar(int organizationId, OrganizationCalendar organizationCalendar);
        void UpdateAssignedCalendar(OrganizationCalendar orginal, OrganizationCalendar modified);
        void RemoveAssignedCalendar(int organizationId, int calendarId);

        #endregion

        #region CctvDevices

        /// <summary>
        /// CCTV devices are read, assigned and removed with the same pattern as automation points:
        /// organization ID plus device ID.
        /// </summary>
        IList<OrganizationCctvDevice> GetCctvDevices(int organizationId);
        OrganizationCctvDevice GetOrganizationCctvDeviceById(int organizationCctvDeviceId);
        void AssignCctvDevice(int organizationId, OrganizationCctvDevice organizationCctvDevice);
        void RemoveAssignedCctvDevice(int organizationId, int cctvDeviceId);

        #endregion

        #region CommunicationServers

        IList<OrganizationCommunicationServer> GetCommunicationServers(int organizationId);
        OrganizationCommunicationServer GetOrganizationCommunicationServerById(int organizationCommunicationServerId);
        void RemoveAssignedCommunicationServer(int organizationId, int communicationServerId);
        void AssignCommunicationServer(int organizationId, OrganizationCommunicationServer organizationCommunicationServer);

        #endregion

        #region Controllers


        #endregion

        #region CredentialAuthenticationFactors

        IList<OrganizationCredentialAuthenticationFactor> GetCredentialAuthenticationFactors(int organizationId);
        OrganizationCredentialAuthenticationFactor GetOrganizationCredentialAuthenticationFactorById(int organizationCredentialAuthenticationFactorId);
        void AssignCredentialAuthenticationFactor(int organizationId, OrganizationCredentialAuthenticationFactor organizationCredentialAuthenticationFactor);
        void RemoveAssignedCredentialAuthenticationFactor(int organizationId, int credentialAuthenticationFactorId);

        #endregion

        #region Credentials

        /// <summary>
        /// Credentials are listed by organization ID; the read by ID takes the assignment record's
        /// ID.
        /// </summary>
        IList<OrganizationAccessCredential> GetCredentials(int organizationId);
        OrganizationAccessCredential GetOrganizationCredentialById(int organizationAccessCredentialId);
        void AssignCredential(int organizationId, OrganizationAccessCredential organizationAccessCredential);
        void UpdateAssignedCredential(OrganizationAccessCredential orginal, OrganizationAccessCredential modified);
        void RemoveAssignedCredential(int organizationId, int credentialId);

        #endregion

        #region Doors

        IList<OrganizationAccessDoor> GetDoors(int organizationId);
        OrganizationAccessDoor GetOrganizationDoorById(int organizationAccessDoorId);
        void AssignDoor(int organizationId, OrganizationAccessDoor organizationAccessDoor);
        void RemoveAssignedDoor(int organizationId, int doorId);

        #endregion

        #region FingerprintDevices

        IList<OrganizationFingerprintDevice> GetFingerprintDevices(int organizationId);
        OrganizationFingerprintDevice GetOrganizationFingerprintDeviceById(int organizationFingerprintDeviceId);
        void AssignFingerprintDevice(int organizationId, OrganizationFingerprintDevice organizationFingerprintDevice);
        void RemoveAssignedFingerprintDevice(int organizationId, int fingerprintDeviceId);

        #endregion

        #region FireProtectionSystemVirtualTerminals

        /// <summary>
        /// Fire protection terminals, like the alarm system terminals, have only list, read, assign
        /// and remove calls.
        /// </summary>
        IList<OrganizationFireProtectionSystemVirtualTerminal> GetFireProtectionSystemVirtualTerminals(int organizationId);
        OrganizationFireProtectionSystemVirtualTerminal GetOrganizationFireProtectionSystemVirtualTerminalById(int organizationFireProtectionSystemVirtualTerminalId);
        void AssignFireProtectionSystemVirtualTerminal(int organizationId, OrganizationFireProtectionSystemVirtualTerminal organizationFireProtectionSystemVirtualTerminal);
        void RemoveAssignedFireProtectionSystemVirtualTerminal(int organizationId, int fireProtectionSystemVirtualTerminalId);

        #endregion

        #region Networks

        IList<OrganizationNetwork> GetNetworks(int organizationId);
        OrganizationNetwork GetOrganizationNetworkById(int organizationNetworkId);
        void RemoveAssignedNetwork(int organizationId, int networkId);
        /// <summary>
        /// Assigning takes the organization's ID and a whole OrganizationNetwork record, while the
        /// removal above takes only the network's ID.
        /// </summary>
        void AssignNetwork(int organizationId, OrganizationNetwork organizationNetwork);

        #endregion

        #region ObjectMaps

        IList<OrganizationObjectMap> GetObjectMaps(int organizationId);
        OrganizationObjectMap GetOrganizationObjectMapById(int organizationObjectMapId);
        void AssignObjectMap(int organizationId, OrganizationObjectMap organizationObjectMap);
        void UpdateAssignedObjectMap(OrganizationObjectMap orginal, OrganizationObjectMap modified);
        /// <summary>
        /// Going by its parameter name, this removes by the object map's ID, not by the assignment
        /// record ID that GetOrganizationObjectMapById takes.
        /// </summary>
        void RemoveAssignedObjectMap(int organizationId, int objectMapId);

        #endregion

        #region Points

        IList<OrganizationAccessPoint> GetPoints(int organizationId);
        OrganizationAccessPoint GetOrganizationPointById(int organizationAccessPointId);
        void AssignPoint(int organizationId, OrganizationAccessPoint organizationAccessPoint);
        void UpdateAssignedPoint(OrganizationAccessPoint orginal, OrganizationAccessPoint modified);
        void RemoveAssignedPoint(int organizationId, int pointId);

        #endregion

        #region Rights

        IList<OrganizationAccessRights> GetRights(int organizationId);
        OrganizationAccessRights GetOrganizationRightsById(int organizationAccessRightsId);
        void AssignRights(int organizationId, OrganizationAccessRights organizationAccessRights);
        /// <summary>
        /// Rights records have an UpdateAssigned call, but the rights groups in the next set do
        /// not.
        /// </summary>
        void UpdateAssignedRights(OrganizationAccessRights orginal, OrganizationAccessRights modified);
        void RemoveAssignedRights(int organizationId, int rightsId);

        #endregion

        #region RightsGroups

        IList<OrganizationAccessRightsGroup> GetRightsGroups(int organizationId);
        OrganizationAccessRightsGroup GetOrganizationRightsGroupById(int organizationAccessRightsGroupId);
        void AssignRightsGroup(int organizationId, OrganizationAccessRightsGroup organizationAccessRightsGroup);
        void RemoveAssignedRightsGroup(int organizationId, int rightsGroupId);

        #endregion

        #region Schedules

        IList<OrganizationSchedule> GetSchedules(int organizationId);
        OrganizationSchedule GetOrganizationScheduleById(int organizationScheduleId);
        void AssignSchedule(int organizationId, OrganizationSchedule organizationSchedule);
        void UpdateAssignedSchedule(OrganizationSchedule orginal, OrganizationSchedule modified);
        void RemoveAssignedSchedule(int organizationId, int scheduleId);

        #endregion

        #region UserAssets

        /// <summary>
        /// Returns the user assets of the whole organization, whereas
        /// GetUserAssetsInOrganizationAccessUserGroup above narrows them to one user group.
        /// </summary>
        IList<OrganizationAccessUserAsset> GetUserAssets(int organizationId);
        OrganizationAccessUserAsset GetOrganizationUserAssetById(int organizationAccessUserAssetId);
        void AssignUserAsset(int organizationId, OrganizationAccessUserAsset organizationAccessUserAsset);
        void RemoveAssignedUserAsset(int organizationId, int userAssetId);

        #endregion

        #region UserGroups

        IList<OrganizationAccessUserGroup> GetUserGroups(int organizationId);
        /// <summary>
        /// Reads by the assignment record's ID. When only the group's and the organization's IDs
        /// are known, the call below turns that pair into this ID first.
        /// </summary>
        OrganizationAccessUserGroup GetOrganizationUserGroupById(int organizationAccessUserGroupId);

        /// <summary>
        /// The ID of the organization's assignment of the user group.
        /// </summary>
        int GetOrganizationAccessUserGroupIdByAccessUserGroupIdAndOrganizationId(int accessUserGroupId, int organizationId);
        void AssignUserGroup(int organizationId, OrganizationAccessUserGroup organizationAccessUserGroup);
        void RemoveAssignedUserGroup(int organizationId, int userGroupId);

        #endregion

        #region UserPersons

        IList<OrganizationAccessUserPerson> GetUserPersons(int organizationId);
        OrganizationAccessUserPerson GetOrganizationUserPersonById(int organizationAccessUserPersonId);
        /// <summary>
        /// Person records can be updated; visitors, which share this record type, have only the
        /// list read below.
        /// </summary>
        void AssignUserPerson(int organizationId, OrganizationAccessUserPerson organizationAccessUserPerson);
        void UpdateAssignedUserPerson(OrganizationAccessUserPerson orginal, OrganizationAccessUserPerson modified);
        void RemoveAssignedUserPerson(int organizationId, int userPersonId);

        #endregion

        #region UserVisitors

        /// <summary>
        /// Visitors have only this list read, and its records are of the person type.
        /// </summary>
        IList<OrganizationAccessUserPerson> GetUserVisitors(int organizationId);

        #endregion

        #region Zones

        IList<OrganizationAccessZone> GetZones(int organizationId);
        OrganizationAccessZone GetOrganizationZoneById(int organizationAccessZoneId);
        void AssignZone(int organizationId, OrganizationAccessZone organizationAccessZone);
        /// <summary>
        /// Updates zone records from the loaded and edited copies, with no clientWins flag.
        /// </summary>
        void UpdateAssignedZone(OrganizationAccessZone orginal, OrganizationAccessZone modified);
        void RemoveAssignedZone(int organizationId, int zoneId);

        #endregion

        #region Controllers and attendance zones

        /// <summary>
        /// Controllers and attendance zones have the same list, read, assign and remove calls as
        /// the other sets, with no UpdateAssigned.
        /// </summary>
        IList<OrganizationAccessController> GetControllers(int organizationId);

        OrganizationAccessController GetOrganizationControllerById(int organizationAccessControllerId);

        /// <summary>
        /// The other RemoveAssigned calls name their second parameter for the assigned object. This
        /// one names it for the assignment record (organizationAccessControllerId), so pass the ID
        /// that name gives.
        /// </summary>
        void RemoveAssignedController(int organizationId, int organizationAccessControllerId);

        void AssignController(int organizationId, OrganizationAccessController organizationAccessController);

        IList<OrganizationAttendanceZone> GetAttendanceZones(int organizationId);

        OrganizationAttendanceZone GetOrganizationAttendanceZoneById(int organizationAttendanceZoneId);

        void AssignAttendanceZone(int organizationId, OrganizationAttendanceZone organizationAttendanceZone);

        /// <summary>
        /// As with the controller removal, the second parameter is named for the assignment record,
        /// not for the attendance zone.
        /// </summary>
        void RemoveAssignedAttendanceZone(int organizationId, int organizationAttendanceZoneId);

        #endregion
    }
}
