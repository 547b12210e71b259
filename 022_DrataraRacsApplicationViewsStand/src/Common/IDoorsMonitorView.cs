/*
 * Defines the door monitor screen as a passive view. The data side pushes door states,
 * not-yet-confirmed alarms and the open-state and lock-mode lookup lists in through the Fill
 * methods, and reads the selection and filter choices back through properties. Besides filling the
 * whole door state list, the view accepts additions, updates and removals of rows keyed by door
 * id. User actions go out through EventsHandler, which is typed as IDoorsMonitorViewEvents.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IDoorsMonitorView : IView, ICommandSource, IDoorsMonitorViewLocalizableElements
    {
        IDoorsMonitorViewEvents EventsHandler { get; set; }

        void ShowValidatingErrors(ValidationResult validationResult);

        void ClearValidatingErrors();

        void FillDoorStates(IList<AccessDoorObjectState> doorStates);

        /// <summary>
        /// The key is a door id and the value is the newest alarm for that door that has not been
        /// confirmed.
        /// </summary>
        void FillDoorAlarms(IDictionary<int, Alarm> newestNotConfirmedAlarmsByDoorId);

        void FillDoorOpenStates(IList<ListItem> doorOpenStates);

        void FillDoorLockModes(IList<ListItem> doorLockModes);

        void AddNewDoorStates(IList<AccessDoorObjectState> doorStates);

        void UpdateDoorStatesOnView(IList<AccessDoorObjectState> updatedDoorStates);

        void RemoveDoorStatesByDoorsIds(IList<int> deletedDoorIds);

        void MoveCursorForDoorId(int doorId);

        void SaveInfoAboutOperatorPermissionToConfirmForFurtherUse(bool canOperatorConfirm);

        void RefreshConfirmButtonAsync();

        void SetAlarmForDoor(Alarm newDoorAlarm);

        void RemoveAlarmForDoor(int doorId);

        int SelectedDoorId
        {
            get;
        }

        Alarm AlarmToConfirm
        {
            get;
        }

        bool CursorOnLatestChange
        {
            get;
            set;
        }

        /// <summary>
        /// Set-only, so the view receives the ids of doors that have a video link but cannot hand
        /// them back.
        /// </summary>
        IList<int> IdsOfDoorsForWhichVideoLinkExists { set; }

        IList<EventLogFilter> FilterControlDataSource { get; set; }

        /// <summary>
        /// A set-only binding source of door entities, separate from the door state lists filled
        /// above.
        /// </summary>
        List<AccessDoor> DataSource { set; }

        List<int> SelectedFilterItems { get; set; }

        string SelectFilterText { set; }

        EventLogFilter SelectedFilter { get; set; }

        void FilterData();

        void InitSelectFilterItems();

        void RefreshFilter();

        void SetEnableDoorAlarmButtons(bool enabled);

        void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText);

        int GetSelectedRowId();

    }
}
