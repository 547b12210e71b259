/*
 * Serves access points through the DataService base. Doors and credential data inputs are tied to
 * a point by named relations kept on the point and written with Repository.Link and Unlink.
 * Inputs, outputs, function keys and control commands are separate parts, tied by the
 * AccessPointID column and handled by the base part helpers. Points that are free to become a
 * zone's entry or exit are found through the zone's controller. AccessDoorsService reads the
 * AccessDoors relation by the constant below, so both classes depend on the same name.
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
    /// The access points of the controllers, the doors they open, the credential data inputs
    /// they read, and the inputs, outputs, function keys and control commands assigned to them.
    /// </summary>
    public class AccessPointsService : DataService<AccessPoint>, IAccessPointProxyService
    {
        public AccessPointsService(IAccessPointsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// The relations, kept by the access point, to the doors it opens and to the credential
        /// data inputs it reads.
        /// </summary>
        public const string AccessDoors = "AccessDoors";
        public const string CredentialDataInputs = "CredentialDataInputs";

        public int Count(int accessControllerId = 0)
        {
            // Zero means every controller and goes to the base count. Any other ID loads that
            // controller's non-template points and counts them.
            return accessControllerId == 0 ? base.Count() : GetByControllerId(accessControllerId).Count;
        }

        public IList<AccessPoint> GetByControllerId(int accessControllerId)
        {
            // Template points are left out, here and in everything built on this list.
            return Repository.Find(p => p.AccessControllerID == accessControllerId && !p.IsTemplate);
        }

        public void AssignAccessDoors(int id, int[] accessDoorsId)
        {
            // Links every ID in the array to the point in one call. This class does not check for
            // IDs that are already linked.
            Repository.Link(id, AccessDoors, accessDoorsId);
        }

        public void RemoveAssignedAccessDoor(AccessPoint accessPoint, int accessDoorId)
        {
            // Unlink takes an array, so the single door ID is wrapped in one. The point's ID comes
            // from the entity that is passed in.
            Repository.Unlink(accessPoint.ID, AccessDoors, new[] { accessDoorId });
        }

        public void AssignCredentialDataInputs(int accessPointId, int[] ids)
        {
            // Works the same way as the door linking, but under the CredentialDataInputs relation.
            Repository.Link(accessPointId, CredentialDataInputs, ids);
        }

        public void RemoveAssignedCredentialDataInput(AccessPoint accessPoint, int id)
        {
            Repository.Unlink(accessPoint.ID, CredentialDataInputs, new[] { id });
        }

        /// <summary>
        /// The points of the zone's controller that lead into no zone yet.
        /// </summary>
        public IList<AccessPoint> GetAvailableEntryPoints(int accessZoneId, Guid sessionToken)
        {
            // A point whose EntryToID is null leads into no zone yet. For example, if the
            // controller has points 1, 2 and 3 and point 2 is already an entry, this gives 1 and
            // 3, which Permitted then filters for the session token.
            return Permitted(PointsOfZoneController(accessZoneId).Where(p => p.EntryToID == null).ToList(), sessionToken);
        }

        /// <summary>
        /// The points of the zone's controller that lead out of no zone yet.
        /// </summary>
        public IList<AccessPoint> GetAvailableExitPoints(int accessZoneId, Guid sessionToken)
        {
            // Works like the entry case but checks ExitFromID. The two fields are checked
            // separately, so a point can be free as an exit while it is already an entry.
            return Permitted(PointsOfZoneController(accessZoneId).Where(p => p.ExitFromID == null).ToList(), sessionToken);
        }

        private IEnumerable<AccessPoint> PointsOfZoneController(int accessZoneId)
        {
            var zone = Store<AccessZone>().GetListItemById(accessZoneId);
            // An unknown zone yields no points. A zone with no controller falls back to controller
            // ID 0 through GetValueOrDefault.
            return zone == null ? Enumerable.Empty<AccessPoint>() : GetByControllerId(zone.AccessControllerID.GetValueOrDefault());
        }

        /// <summary>
        /// The stored states of the point; the program keeps none but the current one.
        /// </summary>
        public IList<AccessPointSnapshot> GetEntitySnapshots(int entityId)
        {
            // Always returns a new empty list, whatever the ID.
            return new List<AccessPointSnapshot>();
        }

        public void AssignAccessPointControlCommand(AccessPoint accessPoint, AccessPointControlCommand accessPointControlCommand)
        {
            // AddPart receives the key column AccessPointID and the point's ID along with the
            // part. The other Assign methods differ only in the part type.
            AddPart("AccessPointID", accessPoint.ID, accessPointControlCommand);
        }

        public void AssignAccessPointFunctionKey(AccessPoint accessPoint, AccessPointFunctionKey accessPointFunctionKey)
        {
            AddPart("AccessPointID", accessPoint.ID, accessPointFunctionKey);
        }

        public void AssignAccessPointInput(AccessPoint accessPoint, AccessPointInput accessPointInput)
        {
            AddPart("AccessPointID", accessPoint.ID, accessPointInput);
        }

        public void AssignAccessPointOutput(AccessPoint accessPoint, AccessPointOutput accessPointOutput)
        {
            AddPart("AccessPointID", accessPoint.ID, accessPointOutput);
        }

        public AccessPointControlCommand GetAccessPointControlCommandById(int id)
        {
            // The part is found by its own ID alone; no point ID is given.
            return Part<AccessPointControlCommand>(id);
        }

        public IList<AccessPointControlCommand> GetAccessPointControlCommands(int id)
        {
            // Lists the parts whose AccessPointID equals the given ID.
            return PartsOf<AccessPointControlCommand>("AccessPointID", id);
        }

        public AccessPointFunctionKey GetAccessPointFunctionKeyById(int focusedAccessPointFunctionKeyId)
        {
            return Part<AccessPointFunctionKey>(focusedAccessPointFunctionKeyId);
        }

        public IList<AccessPointFunctionKey> GetAccessPointFunctionKeys(int accessPointId)
        {
            return PartsOf<AccessPointFunctionKey>("AccessPointID", accessPointId);
        }

        public AccessPointInput GetAccessPointInputById(int inputId)
        {
            return Part<AccessPointInput>(inputId);
        }

        public IList<AccessPointInput> GetAccessPointInputs(int accessPointId)
        {
            return PartsOf<AccessPointInput>("AccessPointID", accessPointId);
        }

        public AccessPointOutput GetAccessPointOutputById(int accessPointOutputId)
        {
            return Part<AccessPointOutput>(accessPointOutputId);
        }

        public IList<AccessPointOutput> GetAccessPointOutputs(int accessPointId)
        {
            return PartsOf<AccessPointOutput>("AccessPointID", accessPointId);
        }

        public void RemoveAssignedAccessPointControlCommand(AccessPoint parentEntity, int accessPointControlCommandId)
        {
            // RemovePart receives the key column and the point's ID along with the part's ID.
            RemovePart<AccessPointControlCommand>("AccessPointID", parentEntity.ID, accessPointControlCommandId);
        }

        public void RemoveAssignedAccessPointFunctionKey(AccessPoint accessPoint, int accessPointFunctionKeyId)
        {
            RemovePart<AccessPointFunctionKey>("AccessPointID", accessPoint.ID, accessPointFunctionKeyId);
        }

        public void RemoveAssignedAccessPointInput(AccessPoint accessPoint, int accessPointInputId)
        {
            RemovePart<AccessPointInput>("AccessPointID", accessPoint.ID, accessPointInputId);
        }

        public void RemoveAssignedAccessPointOutput(AccessPoint accessPoint, int accessPointOutputId)
        {
            RemovePart<AccessPointOutput>("AccessPointID", accessPoint.ID, accessPointOutputId);
        }

        public void UpdateAccessPointControlCommand(AccessPointControlCommand orginal, AccessPointControlCommand modified, bool clientWins)
        {
            // Both copies and clientWins are handed to UpdatePart unchanged.
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdateAccessPointFunctionKey(AccessPointFunctionKey orginal, AccessPointFunctionKey modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdateAccessPointInput(AccessPointInput orginal, AccessPointInput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdateAccessPointOutput(AccessPointOutput orginal, AccessPointOutput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }
    }
}
