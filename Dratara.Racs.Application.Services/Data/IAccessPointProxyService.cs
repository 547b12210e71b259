/*
 * Declares the operations on access points that callers run through the server proxy. These
 * include reading access points whole, as list items, as snapshots or as a template, and counting,
 * inserting, updating and deleting them. They also link and unlink an access point's doors,
 * credential data inputs, control commands, function keys, inputs and outputs. The interface
 * extends IAccessPointsService, so a reference of this type also reaches that interface's four
 * per-access-point lists of control commands, function keys, inputs and outputs. Several reads and
 * the access point Update take an optional session token.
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
    /// The access points of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IAccessPointProxyService : IAccessPointsService
    {
        /// <summary>
        /// Doors are linked by the access point's ID and an array of door IDs. The control command,
        /// function key, input and output assignments below take the access point entity and one
        /// child object instead.
        /// </summary>
        void AssignAccessDoors(int id, int[] accessDoorsId);

        /// <summary>
        /// The child object is passed whole. It is read back with GetAccessPointControlCommandById
        /// and changed with UpdateAccessPointControlCommand, and the function key, input and output
        /// members follow the same pattern.
        /// </summary>
        void AssignAccessPointControlCommand(AccessPoint accessPoint, AccessPointControlCommand accessPointControlCommand);

        void AssignAccessPointFunctionKey(AccessPoint accessPoint, AccessPointFunctionKey accessPointFunctionKey);

        void AssignAccessPointInput(AccessPoint accessPoint, AccessPointInput accessPointInput);

        void AssignAccessPointOutput(AccessPoint accessPoint, AccessPointOutput accessPointOutput);

        /// <summary>
        /// Credential data inputs are linked in bulk by an ID array and unlinked one at a time
        /// through RemoveAssignedCredentialDataInput.
        /// </summary>
        void AssignCredentialDataInputs(int accessPointId, int[] ids);

        /// <summary>
        /// The two Count overloads resolve by argument type. Count() binds here with
        /// accessControllerId 0, because the Guid overload has no default. Count(5) also binds
        /// here, while Count(someGuid) binds to the overload below.
        /// </summary>
        int Count(int accessControllerId = 0);

        int Count(Guid sessionToken);

        /// <summary>
        /// autoUnlinkRelatedObjects and clientWins are passed on as given; Update and the child
        /// updates take the same clientWins flag.
        /// </summary>
        void Delete(AccessPoint entity, bool autoUnlinkRelatedObjects, bool clientWins);

        AccessPointControlCommand GetAccessPointControlCommandById(int id);


        AccessPointFunctionKey GetAccessPointFunctionKeyById(int focusedAccessPointFunctionKeyId);


        AccessPointInput GetAccessPointInputById(int inputId);


        AccessPointOutput GetAccessPointOutputById(int accessPointOutputId);


        /// <summary>
        /// Both lists return AccessPoint elements, so callers choose between full entities and list
        /// items by method, as with GetById and GetListItemById.
        /// </summary>
        IList<AccessPoint> GetAll(Guid sessionToken = default(Guid));

        IList<AccessPoint> GetAllListItems(Guid sessionToken = default(Guid));

        /// <summary>
        /// Takes a zone ID and a session token that has no default here, unlike GetAll and
        /// GetAllListItems.
        /// </summary>
        IList<AccessPoint> GetAvailableEntryPoints(int accessZoneId, Guid sessionToken);

        /// <summary>
        /// Same shape as GetAvailableEntryPoints: a zone ID plus a required session token.
        /// </summary>
        IList<AccessPoint> GetAvailableExitPoints(int accessZoneId, Guid sessionToken);

        IList<AccessPoint> GetByControllerId(int accessControllerId);

        AccessPoint GetByGlobalId(int globalId);

        AccessPoint GetById(int parentId);

        /// <summary>
        /// This is the only member in this interface typed from the Snapshots namespace; it takes
        /// the access point's ID.
        /// </summary>
        IList<AccessPointSnapshot> GetEntitySnapshots(int entityId);

        AccessPoint GetListItemById(int id);

        /// <summary>
        /// Takes no key and returns an AccessPoint, the type that Insert accepts before it returns
        /// an int.
        /// </summary>
        AccessPoint GetTemplate();

        /// <summary>
        /// Takes an organization ID followed by an object ID, the same parameter pair as the
        /// identically named members of the zone and user group services.
        /// </summary>
        bool HasOrganizationSufficeintAccessLevel(int organizationId, int parentId);

        int Insert(AccessPoint entity);

        /// <summary>
        /// Each removal takes the parent access point entity and the child's ID, rather than the
        /// child object that the matching assign member takes.
        /// </summary>
        void RemoveAssignedCredentialDataInput(AccessPoint accessPoint, int id);

        void RemoveAssignedAccessDoor(AccessPoint accessPoint, int accessDoorId);

        void RemoveAssignedAccessPointControlCommand(AccessPoint parentEntity, int accessPointControlCommandId);

        void RemoveAssignedAccessPointFunctionKey(AccessPoint accessPoint, int accessPointFunctionKeyId);

        void RemoveAssignedAccessPointInput(AccessPoint accessPoint, int accessPointInputId);

        void RemoveAssignedAccessPointOutput(AccessPoint accessPoint, int accessPointOutputId);

        /// <summary>
        /// Takes the entity as read and its modified copy. The session token may be left out, in
        /// which case it is default(Guid).
        /// </summary>
        void Update(AccessPoint orginal, AccessPoint modified, bool clientWins, Guid sessionToken = default(Guid));

        void UpdateAccessPointControlCommand(AccessPointControlCommand orginal, AccessPointControlCommand modified, bool clientWins);

        void UpdateAccessPointFunctionKey(AccessPointFunctionKey orginal, AccessPointFunctionKey modified, bool clientWins);

        void UpdateAccessPointInput(AccessPointInput orginal, AccessPointInput modified, bool clientWins);

        void UpdateAccessPointOutput(AccessPointOutput orginal, AccessPointOutput modified, bool clientWins);
    }
}
