/*
 * Declares the door contract on top of IAccessDoorsService. It covers insert, update and delete of
 * doors, plus lookups by ID, global ID, controller, group and access point. Four parallel families
 * of door children (control commands, function keys, inputs and outputs) each have assign, get by
 * ID, list per door, update and remove. Assign takes the door entity and the child object, while
 * remove takes the door entity and the child's ID.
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
    /// The access doors of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IAccessDoorProxyService : IAccessDoorsService
    {
        /// <summary>
        /// Assigning needs both the door entity and the child object; the function key, input and
        /// output assigns follow the same pattern.
        /// </summary>
        void AssignAccessDoorControlCommand(AccessDoor accessDoor, AccessDoorControlCommand accessDoorControlCommand);

        void AssignAccessDoorFunctionKey(AccessDoor accessDoor, AccessDoorFunctionKey accessDoorFunctionKey);

        void AssignAccessDoorInput(AccessDoor accessDoor, AccessDoorInput accessDoorInput);

        void AssignAccessDoorOutput(AccessDoor accessDoor, AccessDoorOutput accessDoorOutput);

        /// <summary>
        /// accessControllerId is optional and defaults to 0 when omitted.
        /// </summary>
        int Count(int accessControllerId = 0);

        void Delete(AccessDoor entity, bool autoUnlinkRelatedObjects, bool clientWins);

        AccessDoorControlCommand GetAccessDoorControlCommandById(int id);

        IList<AccessDoorControlCommand> GetAccessDoorControlCommands(int id);

        AccessDoorFunctionKey GetAccessDoorFunctionKeyById(int accessDoorFunctionKeyId);

        IList<AccessDoorFunctionKey> GetAccessDoorFunctionKeys(int accessDoorId);

        AccessDoorInput GetAccessDoorInputById(int accessDoorInputId);

        IList<AccessDoorInput> GetAccessDoorInputs(int id);

        AccessDoorOutput GetAccessDoorOutputById(int id);

        IList<AccessDoorOutput> GetAccessDoorOutputs(int accessDoorId);

        IList<AccessDoor> GetAll();


        IList<AccessDoor> GetAllNotAssignedToGroupByControllerId(int id);


        /// <summary>
        /// sessionToken is optional, so callers may give only the access point ID.
        /// </summary>
        IList<AccessDoor> GetByAccessPointId(int accessPointId, Guid sessionToken = default(Guid));

        IList<AccessDoor> GetByControllerId(int accessControllerId);

        AccessDoor GetByGlobalId(int globalId);

        IList<AccessDoor> GetByGroupId(int id);

        AccessDoor GetById(int id);

        /// <summary>
        /// Takes an operator ID as well as the access point ID, unlike GetByAccessPointId.
        /// </summary>
        IList<AccessDoor> GetDoorsAvailableForAccessPoint(int operatorId, int accessPointId);

        IList<AccessDoorSnapshot> GetEntitySnapshots(int entityId);

        AccessDoor GetListItemById(int id);

        AccessDoor GetTemplate();

        /// <summary>
        /// The third argument, flag2, is a bool with no default, so every caller must supply it
        /// after the organization and door IDs.
        /// </summary>
        bool HasOrganizationSufficeintAccessLevel(int organizationId, int id, bool flag2);

        int Insert(AccessDoor entity);

        /// <summary>
        /// Removal names the child by ID but still needs the door entity; the function key, input
        /// and output removes match this.
        /// </summary>
        void RemoveAssignedAccessDoorControlCommand(AccessDoor accessDoor, int accessDoorControlCommandId);

        void RemoveAssignedAccessDoorFunctionKey(AccessDoor accessDoor, int accessDoorFunctionKeyId);

        void RemoveAssignedAccessDoorInput(AccessDoor accessDoor, int accessDoorInputId);

        void RemoveAssignedAccessDoorOutput(AccessDoor accessDoor, int accessDoorOutputId);

        /// <summary>
        /// Takes the door as loaded and as edited, plus clientWins. The four child updates below
        /// use the same three-argument shape.
        /// </summary>
        void Update(AccessDoor orginal, AccessDoor modified, bool clientWins);

        void UpdateAccessDoorControlCommand(AccessDoorControlCommand orginal, AccessDoorControlCommand modified, bool clientWins);

        void UpdateAccessDoorFunctionKey(AccessDoorFunctionKey orginal, AccessDoorFunctionKey modified, bool clientWins);

        void UpdateAccessDoorInput(AccessDoorInput orginal, AccessDoorInput modified, bool clientWins);

        void UpdateAccessDoorOutput(AccessDoorOutput orginal, AccessDoorOutput modified, bool clientWins);
    }
}
