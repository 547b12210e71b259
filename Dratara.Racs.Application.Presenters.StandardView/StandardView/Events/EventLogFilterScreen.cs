/*
 * Does two jobs for the event log filter screens: Fill loads each criterion's choices into a view,
 * and Read copies the chosen criteria back into a filter entity. The choices come from the server
 * proxy's data services or from enumerations turned into list items, and some are given as empty
 * lists. ObjectTypes also serves the filter concurrency dialog, which builds its location and
 * source kind lists from the event catalogue. Fill ends by telling the view that filling is
 * finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// What the event log filter's add, edit and details screens share: the choices of each criterion, read
    /// from the data services, and the filter made from the criteria chosen. The objects no service lists all of
    /// (virtual terminals, fire protection and alarm system inputs), the action statuses and the result limits
    /// have no list to offer and are offered empty.
    /// </summary>
    public static class EventLogFilterScreen
    {
        /// <summary>
        /// Builds a new list on every read, with one item for each member of the time range type
        /// enumeration in order of numeric value. Each item takes the member's number as its ID and
        /// as its Value text, and the member's identifier as its Name.
        /// </summary>
        public static IList<ListItem> TimeRangeTypes
        {
            get
            {
                return Enum.GetValues(typeof(EventLogFilterTimeRangeType)).Cast<EventLogFilterTimeRangeType>()
                    .Select(t => new ListItem { ID = (int)t, Name = t.ToString(), Value = ((int)t).ToString() }).ToList();
            }
        }

        /// <summary>The kinds of object (location or source) the catalogue's events name, as list items.</summary>
        public static IList<ListItem> ObjectTypes(IEnumerable<short> codes)
        {
            // Duplicates are removed first, then the codes are sorted ascending, so codes 7, 2, 7
            // give two items: 2, then 7. Name is the code's identifier in the system object
            // enumeration. A code with no named member shows its number, as enum ToString does.
            return codes.Distinct().OrderBy(c => c)
                .Select(c => new ListItem { ID = c, Name = ((RacsSystemObjectCodes)c).ToString(), Value = c.ToString() }).ToList();
        }

        /// <summary>
        /// Each criterion's list comes from a service call made here. The session token goes only
        /// to the point, access zone and person services.
        /// </summary>
        public static void Fill(IEventLogFilterFilling view, IServiceProvider services, Guid sessionToken)
        {
            var proxy = services.GetService<IServerProxy>();
            var eventLog = proxy.GetService<IEventLogProxyService>();
            // The controller service is held once because it serves three lists: inputs, function
            // keys and controllers.
            var controllers = proxy.GetService<IAccessControllerProxyService>();
            view.FillTimeRangeTypes(TimeRangeTypes);
            view.FillEvents(eventLog.GetAllEvents());
            // Action statuses, result limits, virtual terminals and fire protection and alarm
            // system inputs are given empty lists, so those criteria offer nothing to pick.
            view.FillActionStatuses(new List<ListItem>());
            view.FillCategories(eventLog.GetAllCategories());
            // Severities come from EventScreenLists as an empty list. Notify levels come from the
            // domain's enumeration.
            view.FillSeverities(EventScreenLists.Severities);
            view.FillNotifyLevels(EventScreenLists.NotifyLevels);
            view.FillResultLimits(new List<ParameterValue>());
            view.FillPoints(proxy.GetService<IAccessPointProxyService>().GetAll(sessionToken));
            view.FillDoors(proxy.GetService<IAccessDoorProxyService>().GetAll());
            view.FillAccessZones(proxy.GetService<IAccessZoneProxyService>().GetAll(sessionToken));
            view.FillAlarmZones(proxy.GetService<IAlarmZoneProxyService>().GetAll());
            view.FillAutomationPoints(proxy.GetService<IAutomationPointProxyService>().GetAll());
            view.FillVirtualTerminals(new List<VirtualTerminal>());
            view.FillInputs(controllers.GetAllInputs());
            view.FillFireProtectionSystemInputs(new List<FireProtectionSystemInput>());
            view.FillAlarmSystemInputs(new List<AlarmSystemInput>());
            view.FillFunctionKeys(controllers.GetAllFunctionKeys());
            view.FillPersons(proxy.GetService<IAccessUserPersonProxyService>().GetAll(sessionToken));
            view.FillAssets(proxy.GetService<IAccessUserAssetProxyService>().GetAll());
            view.FillGroups(proxy.GetService<IAccessUserGroupProxyService>().GetAll());
            view.FillCommunicationServers(proxy.GetService<ICommunicationServerProxyService>().GetAll());
            view.FillNetworks(proxy.GetService<INetworkProxyService>().GetAllListItems());
            view.FillControllers(controllers.GetAll());
            view.FillVirtualControllers(proxy.GetService<IVirtualControllerProxyService>().GetAll());
            // Called only after every list has been filled.
            view.FinishSettingViewAfterFilling();
        }

        /// <summary>Puts the criteria chosen into the filter.</summary>
        public static void Read(IEventLogFilterDefiningControl view, EventLogFilter filter)
        {
            // Read writes every criterion from the view. A filter that already held values ends
            // with only what the view shows, and nothing here checks or merges them.
            filter.Name = view.FilterName;
            // the trees and boxes show a filter by its display name
            filter.DisplayName = filter.Name;
            filter.TimeRangeType = view.TimeRangeType;
            filter.TimeRangeStart = view.TimeRangeStart;
            filter.TimeRangeEnd = view.TimeRangeEnd;
            // Each criterion is assigned as the view returns it, replacing the filter's previous
            // value.
            filter.Locations = view.Locations;
            filter.Sources = view.Sources;
            filter.Users = view.Users;
            filter.Events = view.Events;
            filter.ActionStatuses = view.ActionStatuses;
            filter.Severities = view.Severities;
            filter.Categories = view.Categories;
            filter.Details = view.Details;
            filter.LimitResult = view.ResultLimit;
            filter.NotifyLevels = view.NotifyLevels;
            filter.Points = view.Points;
            filter.Doors = view.Doors;
            filter.AccessZones = view.AccessZones;
            filter.AlarmZones = view.AlarmZones;
            filter.AutomationPoints = view.AutomationPoints;
            filter.VirtualTerminals = view.VirtualTerminals;
            filter.PointSources = view.PointSources;
            filter.Inputs = view.Inputs;
            filter.FireProtectionSystemInputs = view.FireProtectionSystemInputs;
            filter.AlarmSystemInputs = view.AlarmSystemInputs;
            filter.FunctionKeys = view.FunctionKeys;
            filter.Persons = view.Persons;
            filter.Assets = view.Assets;
            filter.Groups = view.Groups;
            filter.CommunicationServers = view.CommunicationServers;
            filter.Networks = view.Networks;
            filter.Controllers = view.Controllers;
            filter.VirtualControllers = view.VirtualControllers;
        }
    }
}
