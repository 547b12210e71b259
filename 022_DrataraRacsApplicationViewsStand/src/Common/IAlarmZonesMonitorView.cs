/*
 * Declares what a monitor screen of alarm zone states must provide. The caller loads the full set
 * with FillAlarmZoneStates. After that it keeps the screen current in steps: AddNewAlarmZoneStates
 * for new states, UpdateAlarmZoneStatesOnView for changed ones, and RemoveStatesByAlarmZonesIds
 * for deleted zones, which takes only their ids. The remaining members handle arming state
 * choices, validation errors, an event log filter and a report, and EventsHandler receives the
 * user's commands.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAlarmZonesMonitorViewLocalizableElements
    {
        /// <summary>
        /// SearchText is the only member here with a getter, so the screen can hand the typed
        /// search back to the caller; every other member only accepts text.
        /// </summary>
        string SearchText { get; set; }
        string GroupMainText { set; }
        string ButtonRemoteCommandText { set; }
        string ButtonCursorOnLatestChangeText { set; }
        string ButtonReportText { set; }
        string ButtonHelpText { set; }
        string BarFilterLabel { set; }

        string ColumnNameCaption { set; }
        string ColumnArmingStateCaption { set; }
    }

    public interface IAlarmZonesMonitorView : IView, IAlarmZonesMonitorViewLocalizableElements
    {
        IAlarmZonesMonitorViewEvents EventsHandler { get; set; }

        void ShowValidatingErrors(ValidationResult validationResult);
        void ClearValidatingErrors();

        void FillAlarmZoneStates(IList<AlarmZoneObjectState> alarmZoneStates);
        void FillArmingStatesItems(IList<ListItem> armingStatesItems);
        void AddNewAlarmZoneStates(IList<AlarmZoneObjectState> alarmZoneStates);
        void UpdateAlarmZoneStatesOnView(IList<AlarmZoneObjectState> updatedAlarmZoneStates);
        void RemoveStatesByAlarmZonesIds(IList<int> deletedAlarmZonesIds);

        void MoveCursorForAlarmZoneId(int id);

        int SelectedAlarmZoneID { get; }

        bool CursorOnLatestChange { get; set; }

        /// <summary>
        /// DataSource is write-only and takes AlarmZone entities. The filter members can be read as
        /// well as set, so the caller can both restore and read back the chosen EventLogFilter and
        /// the selected item ids.
        /// </summary>
        List<AlarmZone> DataSource { set; }
        IList<EventLogFilter> FilterControlDataSource { get; set; }
        List<int> SelectedFilterItems { get; set; }
        string SelectFilterText { set; }
        EventLogFilter SelectedFilter { get; set; }

        void FilterData();
        void InitSelectFilterItems();
        void RefreshFilter();
        void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText);
    }
}
