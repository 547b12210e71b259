/*
 * Defines the alarm list view with CCTV links and event log filters. The presenter fills the
 * alarms and lookup lists and reads SelectedAlarmForCctv for the alarm a CCTV action targets. It
 * also manages a filter selector: FillFilters loads the filters and selects currentFilterId,
 * AddFilterAndSelectIt and SetFilterName keep the selector in step after a filter is added or
 * edited, and FilterId reports the current choice.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmListView : IListView, ICommandSource, IAlarmListViewLocalizableElements
    {
        new IAlarmListViewEvents EventsHandler { get; set; }
        void FillControls(IList<Alarm> alarms);
        void FillEventLevels(IList<ListItem> eventLevels);
        void FillObjectTypes(IList<ListItem> objectTypes);
        void FillSecurityScenarioStatuses(IList<ListItem> securityScenarioStatuses);
        /// <summary>
        /// Communication servers and events are passed as a concrete List, unlike the other
        /// lookups, which take IList.
        /// </summary>
        void FillCommunicationServers(List<CommunicationServer> communicationServers);
        void FillEvents(List<Event> events);
        void FillVideoLinks(IList<VideoLink> videoLinks);

        Alarm SelectedAlarmForCctv { get; }

        int FilterId { get; }
        void DisableFilterEditButton();
        void EnableFilterEditButton();
        void AddFilterAndSelectIt(EventLogFilter lastAddedFilter);
        /// <summary>
        /// Renames the selector entry whose id equals editedFilterId, leaving the other entries and
        /// the selection as they are.
        /// </summary>
        void SetFilterName(int editedFilterId, string editedFilterDisplayName);
        void FillFilters(IList<EventLogFilter> filters, int currentFilterId);
    }
}
