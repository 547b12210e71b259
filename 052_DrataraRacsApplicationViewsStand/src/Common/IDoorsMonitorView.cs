using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines behavior of the door monitors screen view.
    /// </summary>
    public interface IDoorsMonitorView :
        IView,
        ICommandSource,
        IDoorsMonitorViewLocalizableElements
    {
        //----- Props
        /// <summary>
        /// View's event handler.
        /// </summary>
        new IDoorsMonitorViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Gets the currently selected door Id.
        /// </summary>
        int SelectedDoorId { get; }
        /// <summary>
        /// Gets the currently selected door's alarm.
        /// </summary>
        Alarm AlarmToConfirm { get; }
        /// <summary>
        /// Gets whether cursor is on latest changes.
        /// </summary>
        bool CursorOnLatestChange { get; set; }
        /// <summary>
        /// Sets collection of id's of doors for which video links exist.
        /// </summary>
        IList<int> IdsOfDoorsForWhichVideoLinkExists { set; }
        /// <summary>
        /// Represents event types selected in the filter control.
        /// </summary>
        IList<EventLogFilter> FilterControlDataSource { get; set; }
        /// <summary>
        /// Sets list of <see cref="AccessDoor"/> entities.
        /// </summary>
        List<AccessDoor> DataSource { set; }
        /// <summary>
        /// Gets or sets the selected items in the filter control.
        /// </summary>
        List<int> SelectedFilterItems { get; set; }
        /// <summary>
        /// Sets caption of the dropdown control (located in the right-top corner of the panel)
        /// </summary>
        string SelectFilterText { set; }

        //----- Methods
        /// <summary>
        /// Shows view's data grid validation errors.
        /// </summary>
        /// <param name="validationResult">Validation result instance.</param>
        void ShowValidatingErrors(ValidationResult validationResult);
        /// <summary>
        /// Clears view's data grid validation errors.
        /// </summary>
        void ClearValidatingErrors();
        /// <summary>
        /// Fills with door states the view's corresponding control.
        /// </summary>
        /// <param name="doorStates">List of door states objects.</param>
        void FillDoorStates(IList<AccessDoorObjectState> doorStates);
        /// <summary>
        /// Fills with door alarms the view's corresponding control.
        /// </summary>
        /// <param name="newestNotConfirmedAlarmsByDoorId">Dictionary of door alarms by door ID.</param>
        void FillDoorAlarms(IDictionary<int, Alarm> newestNotConfirmedAlarmsByDoorId);
        /// <summary>
        /// Fills with door open state types the view's corresponding control.
        /// </summary>
        /// <param name="doorOpenStates">List of door open state types.</param>
        void FillDoorOpenStates(IList<ListItem> doorOpenStates);
        /// <summary>
        /// Fills with door lock mode types the view's corresponding control.
        /// </summary>
        /// <param name="doorLockModes">List of door lock mode types.</param>
        void FillDoorLockModes(IList<ListItem> doorLockModes);
        /// <summary>
        /// Adds new door states to the view's corresponding control.
        /// </summary>
        /// <param name="doorStates">List of door states.</param>
        void AddNewDoorStates(IList<AccessDoorObjectState> doorStates);
        /// <summary>
        /// Updates existing door states on the view.
        /// </summary>
        /// <param name="updatedDoorStates">List of updated state objects
        /// cached on the server-side.</param>
        void UpdateDoorStatesOnView(IList<AccessDoorObjectState> updatedDoorStates);
        /// <summary>
        /// Removes all states for specified doors.
        /// </summary>
        /// <param name="deletedDoorIds">List of deleted ID's.</param>
        void RemoveDoorStatesByDoorsIds(IList<int> deletedDoorIds);
        /// <summary>
        /// Moves cursor to door with specified door ID.
        /// </summary>
        /// <param name="doorId">Door ID.</param>
        void MoveCursorForDoorId(int doorId);
        /// <summary>
        /// Saves information whether user has permission to confirm the destination rights for further use.
        /// </summary>
        void SaveInfoAboutOperatorPermissionToConfirmForFurtherUse(bool canOperatorConfirm);
        /// <summary>
        /// Refreshes confirm button.
        /// </summary>
        void RefreshConfirmButtonAsync();
        /// <summary>
        /// Sets alarm for door.
        /// </summary>
        /// <param name="newDoorAlarm">New door alarm.</param>
        void SetAlarmForDoor(Alarm newDoorAlarm);
        /// <summary>
        /// Removes alarm for door.
        /// </summary>
        /// <param name="doorId">Id of a door from which alarm should be removed.</param>
        void RemoveAlarmForDoor(int doorId);
        /// <summary>
        /// Initializes items of the filter control.
        /// </summary>
        void InitSelectFilterItems();
        /// <summary>
        /// Shows Report view.
        /// </summary>
        void ShowReport(string header,
            string footer,
            string reportCreatedBy,
            string reportDateText);
        /// <summary>
        /// Enables or disables door alarm buttons on the view.
        /// </summary>
        /// <param name="enabled">Enablement state.</param>
        void SetEnableDoorAlarmButtons(bool enabled);
    }
}
