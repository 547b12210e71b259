/*
 * Declares the loaders that put selectable items into a filter view. Each Fill method takes one
 * list: domain entities for concrete items, and ListItem values for action statuses, time range
 * types, severities and notify levels. FinishSettingViewAfterFilling takes no data and is the one
 * member that is not a loader. Both the filter-defining control and the filter details view
 * inherit this whole set.
 */
using System.Collections.Generic;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterFilling
    {
        void FillEvents(IList<Event> events);
        void FillActionStatuses(IList<ListItem> actionStatuses);
        void FillCategories(IList<EventLogEntryCategory> categories);
        void FillTimeRangeTypes(IList<ListItem> timeRangeTypes);
        void FillPoints(IList<AccessPoint> accessPoints);
        void FillDoors(IList<AccessDoor> accessDoors);
        void FillAccessZones(IList<AccessZone> accessZones);
        void FillAlarmZones(IList<AlarmZone> alarmZones);
        void FillAutomationPoints(IList<AutomationPoint> automationPoints);
        void FillVirtualTerminals(IList<VirtualTerminal> virtualTerminals);
        void FillInputs(IList<Input> inputs);
        void FillFireProtectionSystemInputs(IList<FireProtectionSystemInput> fireProtectionSystemInputs);
        void FillAlarmSystemInputs(IList<AlarmSystemInput> alarmSystemInputs);
        void FillFunctionKeys(IList<FunctionKey> functionKeys);
        void FillPersons(IList<AccessUserPerson> persons);
        void FillAssets(IList<AccessUserAsset> assets);
        void FillGroups(IList<AccessUserGroup> groups);
        void FillCommunicationServers(IList<CommunicationServer> communicationServers);
        /// <summary>
        /// Network needs its full namespace because Dratara.Domain.Common.Entities is not imported
        /// in this file. The two controller types are fully qualified even though their namespace
        /// is imported.
        /// </summary>
        void FillNetworks(IList<Dratara.Domain.Common.Entities.Network> networks);
        void FillControllers(IList<Dratara.Racs.Domain.MainModule.Entities.AccessController> controllers);
        void FillVirtualControllers(IList<Dratara.Racs.Domain.MainModule.Entities.VirtualController> virtualControllers);
        void FillSeverities(IList<ListItem> severities);
        /// <summary>
        /// Result limits arrive as ParameterValue items, and this is the only loader that uses that
        /// type.
        /// </summary>
        void FillResultLimits(IList<ParameterValue> resultLimits);
        void FillNotifyLevels(IList<ListItem> notifyLevels);
        void FinishSettingViewAfterFilling();
    }
}
