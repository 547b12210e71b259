/*
 * Serves the alarm zones of one controller, which can sit under a parent zone, along with the
 * access points that arm them and their attached parts. Zone lists come from the repository
 * filtered by controller with templates left out, and Count builds on that list. An access point
 * arms a zone through its single AlarmZoneID field, which AssignArmingPoints overwrites and
 * RemoveAssignedArmingPoint clears only while it still names the zone. Control commands, function
 * keys, inputs and outputs are tied by their AlarmZoneID property through the base class part
 * helpers.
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
    /// The alarm zones of the controllers (nested under a parent zone), the access points that
    /// arm them, and the inputs, outputs, function keys and control commands assigned to them.
    /// </summary>
    public class AlarmZonesService : DataService<AlarmZone>, IAlarmZoneProxyService
    {
        public AlarmZonesService(IAlarmZonesRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public int Count(int controllerId)
        {
            // Counts the loaded list, templates excluded, so it matches GetByControllerId.
            return GetByControllerId(controllerId).Count;
        }

        public IList<AlarmZone> GetByControllerId(int accessControllerId)
        {
            // Template zones share the controller ID but are left out of the result.
            return Repository.Find(z => z.AccessControllerID == accessControllerId && !z.IsTemplate);
        }

        public int? GetParentId(int alarmZoneId)
        {
            // Returns null when no zone with the ID is found through GetListItemById, otherwise
            // the zone's ParentID.
            var zone = GetListItemById(alarmZoneId);
            return zone == null ? null : zone.ParentID;
        }

        public void Update(AlarmZone orginal, AlarmZone modified, bool clientWins = false, bool importMode = false)
        {
            // clientWins defaults to false here, so callers that leave it out get an update with
            // false passed to the base.
            base.Update(orginal, modified, clientWins);
        }

        /// <summary>
        /// The access points that arm and disarm the zone.
        /// </summary>
        public IList<AccessPoint> GetArmingPoints(int alarmZoneId)
        {
            return Store<AccessPoint>().Find(p => p.AlarmZoneID == alarmZoneId);
        }

        /// <summary>
        /// The access points arm and disarm the zone from now on.
        /// </summary>
        public void AssignArmingPoints(AlarmZone zone, int[] armingPointIds)
        {
            foreach (var armingPointId in armingPointIds)
            {
                // AlarmZoneID holds one zone, so assigning a point that already arms another zone
                // moves it to this one; an empty array changes nothing.
                Change<AccessPoint>(armingPointId, p => p.AlarmZoneID = zone.ID);
            }
        }

        public void RemoveAssignedArmingPoint(AlarmZone zone, int armingPointId)
        {
            // Cleared only while the point still names this zone, so a point moved to another zone
            // in the meantime keeps that link.
            Change<AccessPoint>(armingPointId, p => { if (p.AlarmZoneID == zone.ID) p.AlarmZoneID = null; });
        }

        public bool HasOrganizationSufficeintAccessLevel(int id, int parentId)
        {
            return HasOrganizationSufficientAccessLevel(id, parentId);
        }

        public void AssignAlarmZoneControlCommand(AlarmZone alarmZone, AlarmZoneControlCommand alarmZoneControlCommand)
        {
            // The property name AlarmZoneID is passed as a string here and in every getter and
            // remove call below; all must change together if the property is renamed.
            AddPart("AlarmZoneID", alarmZone.ID, alarmZoneControlCommand);
        }

        public void AssignAlarmZoneFunctionKey(AlarmZone alarmZone, AlarmZoneFunctionKey alarmZoneFunctionKey)
        {
            AddPart("AlarmZoneID", alarmZone.ID, alarmZoneFunctionKey);
        }

        public void AssignAlarmZoneInput(AlarmZone alarmZone, AlarmZoneInput alarmZoneInput)
        {
            AddPart("AlarmZoneID", alarmZone.ID, alarmZoneInput);
        }

        public void AssignAlarmZoneOutput(AlarmZone alarmZone, AlarmZoneOutput alarmZoneOutput)
        {
            AddPart("AlarmZoneID", alarmZone.ID, alarmZoneOutput);
        }

        public AlarmZoneControlCommand GetAlarmZoneControlCommandById(int id)
        {
            return Part<AlarmZoneControlCommand>(id);
        }

        public IList<AlarmZoneControlCommand> GetAlarmZoneControlCommands(int alarmZoneId)
        {
            // The parameter is the zone's ID, matched against each command's AlarmZoneID.
            return PartsOf<AlarmZoneControlCommand>("AlarmZoneID", alarmZoneId);
        }

        public AlarmZoneFunctionKey GetAlarmZoneFunctionKeyById(int id)
        {
            return Part<AlarmZoneFunctionKey>(id);
        }

        public IList<AlarmZoneFunctionKey> GetAlarmZoneFunctionKeys(int alarmZoneId)
        {
            return PartsOf<AlarmZoneFunctionKey>("AlarmZoneID", alarmZoneId);
        }

        public AlarmZoneInput GetAlarmZoneInputById(int alarmZoneInputId)
        {
            return Part<AlarmZoneInput>(alarmZoneInputId);
        }

        public IList<AlarmZoneInput> GetAlarmZoneInputs(int alarmZoneId)
        {
            return PartsOf<AlarmZoneInput>("AlarmZoneID", alarmZoneId);
        }

        public AlarmZoneOutput GetAlarmZoneOutputById(int rowId)
        {
            return Part<AlarmZoneOutput>(rowId);
        }

        public IList<AlarmZoneOutput> GetAlarmZoneOutputs(int alarmZoneId)
        {
            return PartsOf<AlarmZoneOutput>("AlarmZoneID", alarmZoneId);
        }

        public void RemoveAssignedAlarmZoneFunctionKey(AlarmZone alarmZone, int alarmZoneFunctionKeyId)
        {
            // The zone ID is handed to RemovePart along with the part's ID and the property name.
            RemovePart<AlarmZoneFunctionKey>("AlarmZoneID", alarmZone.ID, alarmZoneFunctionKeyId);
        }

        public void RemoveAssignedAlarmZoneInput(AlarmZone alarmZone, int alarmZoneInputId)
        {
            RemovePart<AlarmZoneInput>("AlarmZoneID", alarmZone.ID, alarmZoneInputId);
        }

        public void RemoveAssignedAlarmZoneOutput(AlarmZone alarmZone, int alarmZoneOutputId)
        {
            RemovePart<AlarmZoneOutput>("AlarmZoneID", alarmZone.ID, alarmZoneOutputId);
        }

        public void RemoveAssignedAlarmZoneControlCommand(AlarmZone alarmZone, int alarmZoneControlCommandId)
        {
            RemovePart<AlarmZoneControlCommand>("AlarmZoneID", alarmZone.ID, alarmZoneControlCommandId);
        }

        public void UpdateAlarmZoneControlCommand(AlarmZoneControlCommand orginal, AlarmZoneControlCommand modified, bool clientWins)
        {
            // Original and modified copies go to UpdatePart with clientWins unchanged; the four
            // updates differ only in part type.
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdateAlarmZoneFunctionKey(AlarmZoneFunctionKey orginal, AlarmZoneFunctionKey modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdateAlarmZoneInput(AlarmZoneInput orginal, AlarmZoneInput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdateAlarmZoneOutput(AlarmZoneOutput orginal, AlarmZoneOutput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }
    }
}
