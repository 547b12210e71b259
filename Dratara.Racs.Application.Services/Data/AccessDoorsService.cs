/*
 * Serves doors through the DataService base. It lists doors by controller, by group or by access
 * point, and works out which doors of an access point's controller the point does not open yet. It
 * also adds, reads, changes and removes a door's inputs, outputs, function keys and control
 * commands. The links between doors and access points are read from the access point's side, under
 * the AccessDoors relation that AccessPointsService writes. The add, list and remove calls name
 * the key column AccessDoorID and pass it with the door's ID to the shared base helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Domain.MainModule.Snapshots;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The doors of the controllers, their groups, the access points that open them, and the
    /// inputs, outputs, function keys and control commands assigned to them with a function.
    /// </summary>
    public class AccessDoorsService : DataService<AccessDoor>, IAccessDoorProxyService
    {
        public AccessDoorsService(IAccessDoorsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// The doors of a controller; of every controller when none is given.
        /// </summary>
        public int Count(int accessControllerId = 0)
        {
            // Zero means every controller and goes to the base count. Any other ID counts the list
            // from GetByControllerId, which leaves templates out and loads the doors in order to
            // count them.
            return accessControllerId == 0 ? base.Count() : GetByControllerId(accessControllerId).Count;
        }

        /// <summary>
        /// Forwards to the base check of the organization's access level for the door.
        /// </summary>
        public bool HasOrganizationSufficeintAccessLevel(int organizationId, int id, bool flag2)
        {
            return HasOrganizationSufficientAccessLevel(organizationId, id);
        }

        public IList<AccessDoor> GetByControllerId(int accessControllerId)
        {
            // Template doors are left out here and in the group queries below.
            return Repository.Find(d => d.AccessControllerID == accessControllerId && !d.IsTemplate);
        }

        public IList<AccessDoor> GetByGroupId(int id)
        {
            return Repository.Find(d => d.GroupID == id && !d.IsTemplate);
        }

        public IList<AccessDoor> GetAllNotAssignedToGroupByControllerId(int id)
        {
            // Only doors with no group on the given controller are listed; doors that belong to
            // any of the controller's groups are left out.
            return Repository.Find(d => d.GroupID == null && d.AccessControllerID == id && !d.IsTemplate);
        }

        /// <summary>
        /// The doors the access point opens.
        /// </summary>
        public IList<AccessDoor> GetByAccessPointId(int accessPointId, Guid sessionToken = default(Guid))
        {
            // Reads the doors linked to the access point in the AccessPoint store under
            // AccessPointsService.AccessDoors, then lets Permitted filter them for the session
            // token.
            return Permitted(Store<AccessPoint>().GetLinked<AccessDoor>(accessPointId, AccessPointsService.AccessDoors), sessionToken);
        }

        /// <summary>
        /// The doors of the access point's controller that it does not open yet.
        /// </summary>
        public IList<AccessDoor> GetDoorsAvailableForAccessPoint(int operatorId, int accessPointId)
        {
            var accessPoint = Store<AccessPoint>().GetListItemById(accessPointId);
            // An unknown access point gives an empty list rather than an error.
            if (accessPoint == null)
                return new List<AccessDoor>();
            // The IDs go into a set so each controller door is checked with a single lookup. For
            // example, if the controller has doors 4, 7 and 9 and door 7 is already assigned, the
            // method returns 4 and 9.
            var assigned = new HashSet<int>(GetByAccessPointId(accessPointId).Select(d => d.ID));
            // A point with no controller gives 0 through GetValueOrDefault, so the doors looked up
            // are those whose controller ID is 0.
            return GetByControllerId(accessPoint.AccessControllerID.GetValueOrDefault()).Where(d => !assigned.Contains(d.ID)).ToList();
        }

        /// <summary>
        /// The stored states of the door; the program keeps none but the current one.
        /// </summary>
        public IList<AccessDoorSnapshot> GetEntitySnapshots(int entityId)
        {
            // Always returns a new empty list, whatever the ID.
            return new List<AccessDoorSnapshot>();
        }

        public void AssignAccessDoorControlCommand(AccessDoor accessDoor, AccessDoorControlCommand accessDoorControlCommand)
        {
            // AddPart receives the key column name and the door's ID along with the part. The
            // other three Assign methods follow the same pattern for their own part types.
            AddPart("AccessDoorID", accessDoor.ID, accessDoorControlCommand);
        }

        public void AssignAccessDoorFunctionKey(AccessDoor accessDoor, AccessDoorFunctionKey accessDoorFunctionKey)
        {
            AddPart("AccessDoorID", accessDoor.ID, accessDoorFunctionKey);
        }

        public void AssignAccessDoorInput(AccessDoor accessDoor, AccessDoorInput accessDoorInput)
        {
            AddPart("AccessDoorID", accessDoor.ID, accessDoorInput);
        }

        public void AssignAccessDoorOutput(AccessDoor accessDoor, AccessDoorOutput accessDoorOutput)
        {
            AddPart("AccessDoorID", accessDoor.ID, accessDoorOutput);
        }

        public AccessDoorControlCommand GetAccessDoorControlCommandById(int id)
        {
            // The part is found by its own ID alone; no door ID is given.
            return Part<AccessDoorControlCommand>(id);
        }

        public IList<AccessDoorControlCommand> GetAccessDoorControlCommands(int id)
        {
            // Lists the parts whose AccessDoorID column equals the given door ID.
            return PartsOf<AccessDoorControlCommand>("AccessDoorID", id);
        }

        public AccessDoorFunctionKey GetAccessDoorFunctionKeyById(int accessDoorFunctionKeyId)
        {
            return Part<AccessDoorFunctionKey>(accessDoorFunctionKeyId);
        }

        public IList<AccessDoorFunctionKey> GetAccessDoorFunctionKeys(int accessDoorId)
        {
            return PartsOf<AccessDoorFunctionKey>("AccessDoorID", accessDoorId);
        }

        public AccessDoorInput GetAccessDoorInputById(int accessDoorInputId)
        {
            return Part<AccessDoorInput>(accessDoorInputId);
        }

        public IList<AccessDoorInput> GetAccessDoorInputs(int id)
        {
            return PartsOf<AccessDoorInput>("AccessDoorID", id);
        }

        public AccessDoorOutput GetAccessDoorOutputById(int id)
        {
            return Part<AccessDoorOutput>(id);
        }

        public IList<AccessDoorOutput> GetAccessDoorOutputs(int accessDoorId)
        {
            return PartsOf<AccessDoorOutput>("AccessDoorID", accessDoorId);
        }

        public void RemoveAssignedAccessDoorControlCommand(AccessDoor accessDoor, int accessDoorControlCommandId)
        {
            // RemovePart receives the key column and the door's ID along with the part's ID, so
            // the part is named together with the door it is tied to.
            RemovePart<AccessDoorControlCommand>("AccessDoorID", accessDoor.ID, accessDoorControlCommandId);
        }

        public void RemoveAssignedAccessDoorFunctionKey(AccessDoor accessDoor, int accessDoorFunctionKeyId)
        {
            RemovePart<AccessDoorFunctionKey>("AccessDoorID", accessDoor.ID, accessDoorFunctionKeyId);
        }

        public void RemoveAssignedAccessDoorInput(AccessDoor accessDoor, int accessDoorInputId)
        {
            RemovePart<AccessDoorInput>("AccessDoorID", accessDoor.ID, accessDoorInputId);
        }

        public void RemoveAssignedAccessDoorOutput(AccessDoor accessDoor, int accessDoorOutputId)
        {
            RemovePart<AccessDoorOutput>("AccessDoorID", accessDoor.ID, accessDoorOutputId);
        }

        public void UpdateAccessDoorControlCommand(AccessDoorControlCommand orginal, AccessDoorControlCommand modified, bool clientWins)
        {
            // Both copies and the clientWins choice are handed to UpdatePart unchanged.
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdateAccessDoorFunctionKey(AccessDoorFunctionKey orginal, AccessDoorFunctionKey modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdateAccessDoorInput(AccessDoorInput orginal, AccessDoorInput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdateAccessDoorOutput(AccessDoorOutput orginal, AccessDoorOutput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }
    }
}
