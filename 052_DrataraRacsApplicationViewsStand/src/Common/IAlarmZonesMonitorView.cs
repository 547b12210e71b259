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
    /// Defines behavior of the alarm zone monitors screen view.
    /// </summary>
    public interface IAlarmZonesMonitorView :
        IView,
        ICommandSource,
        IAlarmZonesMonitorViewLocalizableElements
    {
        //----- Props
        /// <summary>
        /// View's event handler.
        /// </summary>
        new IAlarmZonesMonitorViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Gets the currently selected alarm zone Id.
        /// </summary>
        int SelectedAlarmZoneID { get; }
        /// <summary>
        /// Gets whether cursor is on latest changes.
        /// </summary>
        bool CursorOnLatestChange { get; set; }
        /// <summary>
        /// Sets list of <see cref="AlarmZone"/> entities.
        /// </summary>
        List<AlarmZone> DataSource { set; }
        /// <summary>
        /// Gets or sets the event types representing exception codes for the filter control.
        /// </summary>
        IList<EventLogFilter> FilterControlDataSource { get; set; }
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
        /// Fills with alarm zone states the view's corresponding control.
        /// </summary>
        /// <param name="alarmZoneStates">List of alarm zone states objects states.</param>
        void FillAlarmZoneStates(IList<AlarmZoneObjectState> alarmZoneStates);
        /// <summary>
        /// Fills with arming state types the view's corresponding control.
        /// </summary>
        /// <param name="armingStatesItems">List of arming state types.</param>
        void FillArmingStatesItems(IList<ListItem> armingStatesItems);
        /// <summary>
        /// Adds new alarm zone states to the view's corresponding control.
        /// </summary>
        /// <param name="alarmZoneStates">List of alarm zones.</param>
        void AddNewAlarmZoneStates(IList<AlarmZoneObjectState> alarmZoneStates);
        /// <summary>
        /// Updates existing alarm zone states on the view.
        /// </summary>
        /// <param name="updatedAlarmZoneStates">List of updated state objects
        /// cached on the server-side.</param>
        void UpdateAlarmZoneStatesOnView(IList<AlarmZoneObjectState> updatedAlarmZoneStates);
        /// <summary>
        /// Removes all states for specified alarm zones.
        /// </summary>
        /// <param name="deletedAlarmZonesIds">List of deleted alarm zone ID's.</param>
        void RemoveStatesByAlarmZonesIds(IList<int> deletedAlarmZonesIds);
        /// <summary>
        /// Moves cursor to alarm zone with specified ID.
        /// </summary>
        /// <param name="id">Alarm zone ID.</param>
        void MoveCursorForAlarmZoneId(int id);
        /// <summary>
        /// Initializes items of the filter control.
        /// </summary>
        void InitSelectFilterItems();
        /// <summary>
        /// Show report view.
        /// </summary>
        void ShowReport(string header,
            string footer,
            string reportCreatedBy,
            string reportDateText);
    }
}
