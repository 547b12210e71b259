using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines behavior of a view that allows to work with <see cref="Alarm"/> entities.
    /// </summary>
    public interface IAlarmListView :
        IEditView,
        ICommandSource,
        IAlarmListViewLocalizableElements
    {
        //----- Props
        /// <summary>
        /// View events handler.
        /// </summary>
        new IAlarmListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Selected logging time range filtering type.
        /// </summary>
        EventLogFilterTimeRangeType SelectedFilteringTimeRangeType { get; }
        /// <summary>
        /// Selected filter start time. If value is <see langword="null"/> then
        /// it means that view is not in a 'start date is enabled' state.
        /// </summary>
        DateTime? SelectedFilteringStartTime { get; }
        /// <summary>
        /// Selected filter end time. If value is <see langword="null"/> then
        /// it means that view is not in a 'end date is enabled' state.
        /// </summary>
        DateTime? SelectedFilteringEndTime { get; }
        /// <summary>
        /// Gets currently selected alarm.
        /// </summary>
        Alarm SelectedAlarm { get; }
        /// <summary>
        /// Gets timestamp of currently selected alarm.
        /// </summary>
        DateTime SelectedAlarmTimeStamp { get; }
        /// <summary>
        /// Sets true when alarm has CCTV links, false if not.
        /// </summary>
        bool ObjectHasCctvLinks { set; }

        //----- Methods
        /// <summary>
        /// Fills the view's controls.
        /// </summary>
        void FillControls(IList<Alarm> alarms);
        /// <summary>
        /// Fills with event levels the view's corresponding
        /// control (filter combo box).
        /// </summary>
        /// <param name="severities">Event levels.</param>
        void FillEventLevels(IList<Dratara.Domain.Core.Entities.ListItem> severities);
        /// <summary>
        /// Fills with operators the view's corresponding
        /// control (filter combo box).
        /// </summary>
        /// <param name="operators">Event Logging operators model.</param>
        void FillOperators(IList<Dratara.Domain.Core.Entities.ListItem> operators);
        /// <summary>
        /// Initializes view's data grid columns and sorting.
        /// </summary>
        void InitGridColumnsAndSorting();
        /// <summary>
        /// Updates an existing alarm after it is confirmed.
        /// Update is performed only in case that current alarm setting is to show
        /// not confirmed alarms.
        /// </summary>
        /// <param name="alarmFromDb">
        /// Alarm read from the DB after operator confirmed the alarm and
        /// it's not in the database alarm-queues yet - grid should be updated anyway.
        /// </param>
        void UpdateAlarmAfterConfirmed(Alarm alarmFromDb);
        /// <summary>
        /// Shows new alarm. New alarm is shown only in case that current alarm setting is to show
        /// not confirmed alarms or all alarms filtering mode is on.
        /// </summary>
        /// <param name="newAlarm">
        /// New alarm cached in queue that should be shown in the view
        /// because it fulfils filtering criteria.
        /// </param>
        void ShowNewAlarm(Alarm newAlarm);
        /// <summary>
        /// Updates an existing alarm.
        /// </summary>
        /// <param name="updatedAlarm">Alarm cached in not confirmed alarms queue that should be updated in the view.
        /// </param>
        void UpdateAlarm(Alarm updatedAlarm);
        /// <summary>
        /// Refreshes enablements of all buttons.
        /// </summary>
        void RefreshEnablementOfButtons();
        /// <summary>
        /// Shows cancel alarm button.
        /// </summary>
        void ShowCancelAlarmButton();
        /// <summary>
        /// Shows the source object name column.
        /// </summary>
        void ShowSourceObjectNameColumn();
        /// <summary>
        /// Shows the alarm canceled column.
        /// </summary>
        void ShowAlarmCanceledColumn();
        /// <summary>
        /// Saves information whether user has permission to confirm the destination rights for further use.
        /// </summary>
        void SaveInfoAboutOperatorPermissionToConfirmForFurtherUse(bool canOperatorConfirm);
    }
}
