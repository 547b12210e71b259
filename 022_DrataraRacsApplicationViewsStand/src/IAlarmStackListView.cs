/*
 * Defines the live alarm stack view. Besides a full FillControls, the presenter can append alarms
 * with AddAlarms and refresh changed ones with UpdateAlarms, and UpdateViewPanel sets the panel
 * caption and whether any alarm exists. The go-to-map and security scenario buttons each have a
 * single mode and a multi mode; the multi modes take id and name pairs, and the selected map and
 * scenario ids report the user's choice.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmStackListView : IListView, ICommandSource, IAlarmStackListViewLocalizableElements
    {
        new IAlarmStackListViewEvents EventsHandler { get; set; }
        void FillControls(IList<Alarm> alarms);
        void FillEventLevels(IList<ListItem> severities);
        void FillOperators(IList<ListItem> operators);
        void FillVideoLinks(IList<VideoLink> videoLinks);
        void UpdateViewPanel(string caption, bool alarmExist);
        void AddAlarms(IList<Alarm> newAlarms);
        void UpdateAlarms(IList<Alarm> updatedAlarm);
        void SetColumnVendorMessageVisible();

        Alarm SelectedAlarm { get; }
        Alarm SelectedAlarmForCctv { get; }
        int GoToMapSelectedMapId { get; }
        /// <summary>
        /// The id is nullable, so the view can report that no security scenario has been selected.
        /// </summary>
        int? LastSelectedSecurityScenarioId { get; }

        void SetGotToMapButtonSingleMode();
        /// <summary>
        /// Each tuple gives a map id and the name shown for it; GoToMapSelectedMapId returns the id
        /// of the map the user picks.
        /// </summary>
        void SetGotToMapButtonMultiMode(IList<(int mapId, string mapName)> maps);
        void SetOpenSecurityScenarioButtonSingleMode();
        void SetOpenSecurityScenarioButtonMulti(List<(int scenarioId, string scenarioName)> alarmRelatedSecurityScenarios);
    }
}
