/*
 * Declares the operations on access zones. Zones can be counted, listed flat or as a tree, and
 * fetched by ID, global ID or controller. They can be inserted, updated and deleted, and their
 * occupancy can be read per controller. A zone's access points are held in three roles, entry,
 * exit and internal, and each role has its own assign, read and remove members. Control commands,
 * function keys, inputs, outputs and group limits follow one pattern: assign passes the zone and
 * the child object, update takes the original and modified child with clientWins, and removal
 * passes the zone and the child's ID.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The access zones of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IAccessZoneProxyService
    {
        void AssignAccessZoneControlCommand(AccessZone accessZone, AccessZoneControlCommand accessZoneControlCommand);

        void AssignAccessZoneFunctionKey(AccessZone accessZone, AccessZoneFunctionKey accessZoneFunctionKey);

        void AssignAccessZoneInput(AccessZone accessZone, AccessZoneInput accessZoneInput);

        void AssignAccessZoneOutput(AccessZone accessZone, AccessZoneOutput accessZoneOutput);

        /// <summary>
        /// Takes the zone entity and an array of access point IDs; exit and internal points have
        /// matching members.
        /// </summary>
        void AssignEntryPoints(AccessZone accessZone, int[] accessPointsId);

        void AssignExitPoints(AccessZone accessZone, int[] accessPointsId);

        void AssignInternalPoints(AccessZone accessZone, int[] accessPointsId);

        /// <summary>
        /// Neither Count overload has a default, so a caller must pass one argument: Count(7) binds
        /// to the int overload and Count(token) to this one.
        /// </summary>
        int Count(Guid sessionToken);

        int Count(int accessControllerId);

        void Delete(AccessZone entity, bool autoUnlinkRelatedObjects, bool clientWins);

        AccessZoneControlCommand GetAccessZoneControlCommandById(int id);

        /// <summary>
        /// The lists of commands, function keys, inputs and outputs are declared here directly,
        /// whereas the access point service gets its lists from IAccessPointsService.
        /// </summary>
        IList<AccessZoneControlCommand> GetAccessZoneControlCommands(int id);

        AccessZoneFunctionKey GetAccessZoneFunctionKeyById(int accessZoneFunctionKeyId);

        IList<AccessZoneFunctionKey> GetAccessZoneFunctionKeys(int accessZoneId);

        /// <summary>
        /// Group limits are read per zone. Unlike the other child kinds, they have no single-item
        /// lookup by ID.
        /// </summary>
        IList<AccessZoneGroupLimit> GetAccessZoneGroupLimits(int accessZoneId);

        void AssignAccessZoneGroupLimit(AccessZone accessZone, AccessZoneGroupLimit accessZoneGroupLimit);

        void UpdateAccessZoneGroupLimit(AccessZoneGroupLimit orginal, AccessZoneGroupLimit modified, bool clientWins);

        void RemoveAssignedAccessZoneGroupLimit(AccessZone accessZone, int accessZoneGroupLimitId);

        AccessZoneInput GetAccessZoneInputById(int accessZoneInputId);

        IList<AccessZoneInput> GetAccessZoneInputs(int accessZoneId);

        AccessZoneOutput GetAccessZoneOutputById(int id);

        IList<AccessZoneOutput> GetAccessZoneOutputs(int accesZoneId);

        IList<AccessZone> GetAll(Guid sessionToken);

        IList<AccessZone> GetAllListItems(Guid sessionToken = default(Guid));

        /// <summary>
        /// Tree items come from this member and GetTreeListItemById, alongside the flat list-item
        /// members.
        /// </summary>
        IList<AccessZone> GetAllTreeListItems(Guid sessionToken);

        IList<AccessZone> GetByControllerId(int accessControllerId);

        /// <summary>
        /// The occupancy of the controller's zones, from the passages the event log holds.
        /// </summary>
        IList<AccessZoneOccupancy> GetOccupancy(int accessControllerId);

        AccessZone GetByGlobalId(int globalId);

        AccessZone GetById(int zoneId);

        IList<AccessZoneSnapshot> GetEntitySnapshots(int entityId);

        /// <summary>
        /// Returns entry and exit points in one call and requires the token. GetEntryPoints and
        /// GetExitPoints let the token default.
        /// </summary>
        IList<AccessPoint> GetEntryAndExitPoints(int accessZoneId, Guid sessionToken);

        IList<AccessPoint> GetEntryPoints(int accessZoneId, Guid sessionToken = default(Guid));

        IList<AccessPoint> GetExitPoints(int accessZoneId, Guid sessionToken = default(Guid));

        /// <summary>
        /// Internal points take no session token, unlike entry and exit points.
        /// </summary>
        IList<AccessPoint> GetInternalPoints(int accessZoneId);

        AccessZone GetListItemById(int id);

        AccessZone GetTemplate();

        AccessZone GetTreeListItemById(int id);

        /// <summary>
        /// Takes an organization ID and a zone ID, the same pair as the access point and user group
        /// checks.
        /// </summary>
        bool HasOrganizationSufficeintAccessLevel(int organizationId, int accessZoneId);

        int Insert(AccessZone entity);

        void RemoveAssignedAccessZoneControlCommand(AccessZone accessZone, int accessZoneControlCommandId);

        void RemoveAssignedAccessZoneFunctionKey(AccessZone accessZone, int accessZoneFunctionKeyId);

        void RemoveAssignedAccessZoneInput(AccessZone accessZone, int accessZoneInputId);

        void RemoveAssignedAccessZoneOutput(AccessZone accessZoneToUpdate, int accessZoneOutputId);

        void RemoveAssignedEntryPoint(AccessZone accessZone, int entryPointId);

        void RemoveAssignedExitPoint(AccessZone accessZone, int exitPointId);

        void RemoveAssignedInternalPoint(AccessZone accessZone, int internalPointId);

        /// <summary>
        /// Zone updates take the token optionally, like access point updates, while the child
        /// updates below take none.
        /// </summary>
        void Update(AccessZone orginal, AccessZone modified, bool clientWins, Guid sessionToken = default(Guid));

        void UpdateAccessZoneControlCommand(AccessZoneControlCommand orginal, AccessZoneControlCommand modified, bool clientWins);

        void UpdateAccessZoneFunctionKey(AccessZoneFunctionKey orginal, AccessZoneFunctionKey modified, bool clientWins);

        void UpdateAccessZoneInput(AccessZoneInput orginal, AccessZoneInput modified, bool clientWins);

        void UpdateAccessZoneOutput(AccessZoneOutput orginal, AccessZoneOutput modified, bool clientWins);
    }
}
