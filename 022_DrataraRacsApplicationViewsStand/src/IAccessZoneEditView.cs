using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneEditView
    /// </summary>
    public interface IAccessZoneEditView : IEditView, IAccessZoneEditViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the events handler
        /// </summary>
        IAccessZoneEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="accessZone">The access zone.</param>
        /// <param name="passbackModes">The passback modes.</param>
        void FillControls(AccessZone accessZone, IList<ListItem> passbackModes);

        /// <summary>
        /// Fills the reset schedules.
        /// </summary>
        /// <param name="schedules">The schedules.</param>
        void FillResetSchedules(IList<Schedule> schedules);

        /// <summary>
        /// Fills the credential reset schedule.
        /// </summary>
        /// <param name="schedules">The schedules.</param>
        void FillCredentialResetSchedule(IList<Schedule> schedules);

        /// <summary>
        /// Fills the activity schedules.
        /// </summary>
        /// <param name="schedules">The schedules.</param>
        void FillActivitySchedules(IList<Schedule> schedules);

        /// <summary>
        /// Fills the keypad shortcut values.
        /// </summary>
        /// <param name="keypadShorcutValues">The keypad shorcut values.</param>
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);

        /// <summary>
        /// Matches the height of the view to default value edit mode.
        /// </summary>
        void MatchViewHeightToDefaultValueEditMode();

        /// <summary>
        /// Enables the isGroupLimitedZone option.
        /// </summary>
        void EnableIsGroupLimitedZoneOption();

        /// <summary>
        /// Shows the IsGroupLimitedZone option.
        /// </summary>
        void ShowIsGroupLimitedZoneOption();

        /// <summary>
        /// Shows the group credential reset schedules.
        /// </summary>
        void ShowGroupCredentialResetSchedules();

        /// <summary>
        /// Enables the is credential reset schedules.
        /// </summary>
        void EnableIsCredentialResetSchedules(bool isEnabled);

        /// <summary>
        /// Sets the null credential reset schedules.
        /// </summary>
        void SetNullCredentialResetSchedules();

        /// <summary>
        /// Locks the occupancy reset schedule.
        /// </summary>
        void LockOccupancyResetSchedule();

        /// <summary>
        /// Locks the passback activity schedule.
        /// </summary>
        void LockPassbackActivitySchedule();

        /// <summary>
        /// Locks the passback reset schedule.
        /// </summary>
        void LockPassbackResetSchedule();

        /// <summary>
        /// Gets the name of the zone.
        /// </summary>
        /// <value>The name of the zone.</value>
        string ZoneName { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is group limited zone.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is group limited zone; otherwise, <c>false</c>.
        /// </value>
        bool IsGroupLimitedZone { get; }

        /// <summary>
        /// Gets the occupancy upper limit.
        /// </summary>
        /// <value>The occupancy upper limit.</value>
        int? OccupancyUpperLimit { get; }

        /// <summary>
        /// Gets the occupancy lower limit.
        /// </summary>
        /// <value>The occupancy lower limit.</value>
        int? OccupancyLowerLimit { get; }

        /// <summary>
        /// Gets the occupancy upper limit in prealarm.
        /// </summary>
        /// <value>The occupancy upper limit in prealarm.</value>
        int? OccupancyUpperLimitInPrealarm { get; }

        /// <summary>
        /// Gets the occupancy lower limit in prealarm.
        /// </summary>
        /// <value>The occupancy lower limit in prealarm.</value>
        int? OccupancyLowerLimitInPrealarm { get; }

        /// <summary>
        /// Gets the occupancy reset schedule ID.
        /// </summary>
        /// <value>The occupancy reset schedule ID.</value>
        int? OccupancyResetScheduleID { get; }

        /// <summary>
        /// Gets the credential use remaining reset schedule ID.
        /// </summary>
        /// <value>The credential use remaining reset schedule ID.</value>
        int? CredentialUseRemainingResetScheduleID { get; }

        /// <summary>
        /// Gets the credential days remaining reset schedule ID.
        /// </summary>
        /// <value>The credential days remaining reset schedule ID.</value>
        int? CredentialDaysRemainingResetScheduleID { get; }

        /// <summary>
        /// Gets the credential absentee time reset schedule ID.
        /// </summary>
        /// <value>The credential absentee time reset schedule ID.</value>
        int? CredentialAbsenteeTimeResetScheduleID { get; }

        /// <summary>
        /// Gets the passback reset schedule ID.
        /// </summary>
        /// <value>The passback reset schedule ID.</value>
        int? PassbackResetScheduleID { get; }

        /// <summary>
        /// Gets the passback activity schedule ID.
        /// </summary>
        /// <value>The passback activity schedule ID.</value>
        int? PassbackActivityScheduleID { get; }

        /// <summary>
        /// Gets the passback mode.
        /// </summary>
        /// <value>The passback mode.</value>
        byte? PassbackMode { get; }

        /// <summary>
        /// Gets the passback timeout.
        /// </summary>
        /// <value>The passback timeout.</value>
        int? PassbackTimeout { get; }

        /// <summary>
        /// Gets a value indicating whether [neighbourhood entry check].
        /// </summary>
        /// <value>
        /// <c>true</c> if [neighbourhood entry check]; otherwise, <c>false</c>.
        /// </value>
        bool NeighbourhoodEntryCheck { get; }

        /// <summary>
        /// Gets a value indicating whether [neighbourhood exit check].
        /// </summary>
        /// <value>
        /// <c>true</c> if [neighbourhood exit check]; otherwise, <c>false</c>.
        /// </value>
        bool NeighbourhoodExitCheck { get; }

        /// <summary>
        /// Gets the LCD message.
        /// </summary>
        /// <value>The LCD message.</value>
        string LcdMessage { get; }

        /// <summary>
        /// Gets the keypad shortcut.
        /// </summary>
        /// <value>The keypad shortcut.</value>
        short KeypadShortcut { get; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        string Description { get; }
    }
}
