/*
 * Defines the contract between an object's alarm list screen and whatever handles its events. The
 * view raises the callbacks in IObjectAlarmListViewEvents through EventsHandler. It receives
 * alarms, event levels and operators through the Fill and Update methods. The chosen time filter,
 * the selected alarm and the last chosen security scenario come back through read-only properties,
 * and localized captions are pushed in through the inherited localizable-elements interface.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectAlarmListViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnTimeRangeChanged();
        void OnConfirmAlarmClicked();
        void OnConfirmedAllClicked();
        void OnCancelAlarmClicked();
        void OnOpenSecurityScenarioCommand();
        void OnSelectedRowChanged();
        void OnShowCctvPlayback();
    }

    public interface IObjectAlarmListViewLocalizableElements
    {
        string GridColumnLevelCaption { get; set; }
        string GridColumnEventNameCaption { get; set; }
        string GridColumnLoggedOnCaption { get; set; }
        string GridColumnSourceObjectNameCaption { get; set; }
        string GridColumnConfirmedCaption { get; set; }
        /// <summary>
        /// Unlike most of the column captions around it, this caption and the button texts are
        /// set-only, so code can assign them but never read them back.
        /// </summary>
        string GridColumnConfirmedByCaption { set; }
        string GridColumnConfirmedDateCaption { get; set; }
        string GridColumnCanceledCaption { get; set; }
        string GridColumnEventLogEntryIDCaption { get; set; }
        string ButtonConfirmText { set; }
        string ButtonConfirmAllText { set; }
        string ButtonCancelAlarmText { set; }
        string ButtonSecurityScenarioText { set; }
        string ButtonHelpText { set; }
        string SearchText { get; set; }
    }

    public interface IObjectAlarmListView
        : IEditView, IObjectAlarmListViewLocalizableElements
    {
        IObjectAlarmListViewEvents EventsHandler { get; set; }
        void FillControls(IList<Alarm> alarms);
        void FillEventLevels(IList<ListItem> severities);
        void FillOperators(IList<ListItem> operators);
        void InitGridColumnsAndSorting();
        void UpdateAlarmAfterConfirmed(Alarm alarmFromDb);
        void ShowNewAlarm(Alarm newAlarm);
        void UpdateAlarm(Alarm updatedAlarm);
        void RefreshEnablementOfButtons();
        void ShowCancelAlarmButton();
        void ShowSourceObjectNameColumn();
        void ShowAlarmCanceledColumn();
        /// <summary>
        /// The three flags come in the order confirm, open security scenario, execute remote
        /// command; all are bool, so swapped arguments still compile.
        /// </summary>
        void SaveInfoAboutOperatorPermissionForFurtherUse(bool canOperatorConfirm, bool canOperatorOpenSecurityScenario, bool canExecuteRemoteCommand);

        EventLogFilterTimeRangeType SelectedFilteringTimeRangeType { get; }
        /// <summary>
        /// Both bounds are nullable, so consumers must handle a missing start or end value.
        /// </summary>
        System.DateTime? SelectedFilteringStartTime { get; }
        System.DateTime? SelectedFilteringEndTime { get; }
        Alarm SelectedAlarm { get; }
        System.DateTime SelectedAlarmTimeStamp { get; }

        bool ObjectHasCctvLinks { set; }

        void SetOpenSecurityScenarioButtonSingleMode();
        /// <summary>
        /// Each tuple pairs a scenario Id with its display Name.
        /// </summary>
        void SetOpenSecurityScenarioButtonMulti(List<(int Id, string Name)> alarmRelatedSecurityScenarios);
        Alarm SelectedAlarmForCctv { get; }
        int? LastSelectedSecurityScenarioId { get; }
    }
}
