/*
 * Declares the operations on alarm zones, on their four kinds of child rows (control commands,
 * function keys, inputs and outputs) and on their arming points. Each child kind follows one
 * pattern. Assign takes the zone and the child object, and a by-id read and a per-zone list read
 * fetch the rows back. Update takes an original and a modified copy, and RemoveAssigned takes the
 * zone and the child's id. Arming points are the exception: they are assigned from an array of ids
 * and read back as AccessPoint entities.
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
    /// The alarm zones of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IAlarmZoneProxyService
    {
        /// <summary>
        /// The Assign methods take the child as an object, but the matching RemoveAssigned methods
        /// take only its id, so removing a child needs no loaded copy of it.
        /// </summary>
        void AssignAlarmZoneControlCommand(AlarmZone alarmZone, AlarmZoneControlCommand alarmZoneControlCommand);

        void AssignAlarmZoneFunctionKey(AlarmZone alarmZone, AlarmZoneFunctionKey alarmZoneFunctionKey);

        void AssignAlarmZoneInput(AlarmZone alarmZone, AlarmZoneInput alarmZoneInput);

        void AssignAlarmZoneOutput(AlarmZone alarmZone, AlarmZoneOutput alarmZoneOutput);

        int Count(int controllerId);

        /// <summary>
        /// Both flags must be passed, because Delete declares no defaults, unlike Update.
        /// </summary>
        void Delete(AlarmZone entity, bool autoUnlinkRelatedObjects, bool clientWins);

        AlarmZoneControlCommand GetAlarmZoneControlCommandById(int id);

        IList<AlarmZoneControlCommand> GetAlarmZoneControlCommands(int alarmZoneId);

        AlarmZoneFunctionKey GetAlarmZoneFunctionKeyById(int id);

        IList<AlarmZoneFunctionKey> GetAlarmZoneFunctionKeys(int alarmZoneId);

        AlarmZoneInput GetAlarmZoneInputById(int alarmZoneInputId);

        IList<AlarmZoneInput> GetAlarmZoneInputs(int alarmZoneId);

        AlarmZoneOutput GetAlarmZoneOutputById(int rowId);

        IList<AlarmZoneOutput> GetAlarmZoneOutputs(int alarmZoneId);

        IList<AlarmZone> GetAll();

        IList<AlarmZone> GetAllListItems();

        IList<AccessPoint> GetArmingPoints(int alarmZoneId);

        /// <summary>
        /// Arming points are assigned as a batch of ids but removed one id at a time through
        /// RemoveAssignedArmingPoint, and GetArmingPoints returns them as AccessPoint entities
        /// rather than as ids.
        /// </summary>
        void AssignArmingPoints(AlarmZone zone, int[] armingPointIds);

        IList<AlarmZone> GetByControllerId(int accessControllerId);

        AlarmZone GetById(int zoneId);

        AlarmZone GetListItemById(int id);

        /// <summary>
        /// The return type is nullable, so callers must handle a null result instead of expecting
        /// an id every time.
        /// </summary>
        int? GetParentId(int alarmZoneId);

        AlarmZone GetTemplate();

        AlarmZone GetTreeListItemById(int id);

        bool HasOrganizationSufficeintAccessLevel(int id, int parentId);

        int Insert(AlarmZone entity);

        void RemoveAssignedAlarmZoneFunctionKey(AlarmZone alarmZone, int alarmZoneFunctionKeyId);

        void RemoveAssignedAlarmZoneInput(AlarmZone alarmZone, int alarmZoneInputId);

        void RemoveAssignedAlarmZoneOutput(AlarmZone alarmZone, int alarmZoneOutputId);

        void RemoveAssignedAlarmZoneControlCommand(AlarmZone alarmZone, int alarmZoneControlCommandId);

        void RemoveAssignedArmingPoint(AlarmZone zone, int armingPointId);

        /// <summary>
        /// Update takes the original and the modified zone together, so a caller keeps the copy it
        /// read, for example from GetById, beside its edited copy. clientWins and importMode become
        /// false when omitted, whereas every child Update method requires clientWins explicitly.
        /// </summary>
        void Update(AlarmZone orginal, AlarmZone modified, bool clientWins = false, bool importMode = false);

        void UpdateAlarmZoneControlCommand(AlarmZoneControlCommand orginal, AlarmZoneControlCommand modified, bool clientWins);

        void UpdateAlarmZoneFunctionKey(AlarmZoneFunctionKey orginal, AlarmZoneFunctionKey modified, bool clientWins);

        void UpdateAlarmZoneInput(AlarmZoneInput orginal, AlarmZoneInput modified, bool clientWins);

        void UpdateAlarmZoneOutput(AlarmZoneOutput orginal, AlarmZoneOutput modified, bool clientWins);
    }
}
