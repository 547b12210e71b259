using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  /// <summary>
  /// Defines the behavior of the Access Zone Add View
  /// </summary>
  public interface IAccessZoneAddView : IAddView, IAccessZoneAddViewLocalizableElements
  {
    /// <summary>
    /// Holds the Events object reference
    /// </summary>
    IAccessZoneAddViewEvents EventsHandler { get; set; }

    /// <summary>
    /// Fills the View Controls
    /// </summary>
    /// <param name="passbackModes">List of all fetched IListItems</param>
    void FillControls(IList<ListItem> passbackModes);

    /// <summary>
    /// Fills the View Controls for Reset Schedules
    /// </summary>
    /// <param name="schedules">List of all fetched Schedules</param>
    void FillResetSchedules(IList<Schedule> schedules);

    /// <summary>
    /// Fills the View Controls for Credential Reset Schedules
    /// </summary>
    /// <param name="schedules">List of all fetched Schedules</param>
    void FillCredentialResetSchedule(IList<Schedule> schedules);

    /// <summary>
    /// Fills the View Controls for Activity Schedules
    /// </summary>
    /// <param name="schedules">List of all fetched Schedules</param>
    void FillActivitySchedules(IList<Schedule> schedules);

    /// <summary>
    /// Fills the keypad shortcut choices; KeypadShortcut returns one of these values as a short.
    /// </summary>
    void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);

    /// <summary>
    /// Set default values for add view controls
    /// </summary>
    /// <param name="accessZone"></param>
    void SetDefaultValues(AccessZone accessZone);

    /// <summary>
    /// Gets the zone name entered by the user.
    /// </summary>
    string ZoneName { get; }
    /// <summary>
    /// True when the zone is group limited; toggling it raises OnGroupLimitedZoneCheckedChanged.
    /// </summary>
    bool IsGroupLimitedZone { get; }
    /// <summary>
    /// Occupancy limits are nullable; null means no value was entered.
    /// </summary>
    int? OccupancyUpperLimit { get; }
    /// <summary>
    /// Gets the lower occupancy limit, or null when none is entered.
    /// </summary>
    int? OccupancyLowerLimit { get; }
    /// <summary>
    /// Gets the upper occupancy limit used in prealarm, or null.
    /// </summary>
    int? OccupancyUpperLimitInPrealarm { get; }
    /// <summary>
    /// Gets the lower occupancy limit used in prealarm, or null.
    /// </summary>
    int? OccupancyLowerLimitInPrealarm { get; }
    /// <summary>
    /// Id of the schedule that resets occupancy, or null when none is selected.
    /// </summary>
    int? OccupancyResetScheduleID { get; }
    /// <summary>
    /// Credential reset schedule ids are null after SetNullCredentialResetSchedules or when nothing
    /// is selected.
    /// </summary>
    int? CredentialUseRemainingResetScheduleID { get; }
    /// <summary>
    /// Id of the credential days remaining reset schedule, or null.
    /// </summary>
    int? CredentialDaysRemainingResetScheduleID { get; }
    /// <summary>
    /// Id of the credential absentee time reset schedule, or null.
    /// </summary>
    int? CredentialAbsenteeTimeResetScheduleID { get; }
    /// <summary>
    /// Id of the passback reset schedule, or null.
    /// </summary>
    int? PassbackResetScheduleID { get; }
    /// <summary>
    /// Passback mode as a byte from the list passed to FillControls, or null when none is selected.
    /// </summary>
    byte? PassbackMode { get; }
    /// <summary>
    /// Passback timeout, or null when none is entered.
    /// </summary>
    int? PassbackTimeout { get; }
    /// <summary>
    /// True when the neighbourhood check applies on entry.
    /// </summary>
    bool NeighbourhoodEntryCheck { get; }
    /// <summary>
    /// True when the neighbourhood check applies on exit.
    /// </summary>
    bool NeighbourhoodExitCheck { get; }
    /// <summary>
    /// Message shown on the LCD for this zone.
    /// </summary>
    string LcdMessage { get; }
    /// <summary>
    /// Selected keypad shortcut; not nullable, so the view must always supply a value.
    /// </summary>
    short KeypadShortcut { get; }
    /// <summary>
    /// Gets the zone description.
    /// </summary>
    string Description { get; }
    /// <summary>
    /// Id of the passback activity schedule, or null.
    /// </summary>
    int? PassbackActivityScheduleID { get; }
    /// <summary>
    /// Enables the group limited zone checkbox.
    /// </summary>
    void EnableIsGroupLimitedZoneOption();
    /// <summary>
    /// Enables or disables the credential reset schedule selectors together.
    /// </summary>
    void EnableIsCredentialResetSchedules(bool isEnabled);
    /// <summary>
    /// Clears all credential reset schedule selections so their ids read null.
    /// </summary>
    void SetNullCredentialResetSchedules();
    /// <summary>
    /// Shows the group limited zone option.
    /// </summary>
    void ShowIsGroupLimitedZoneOption();
    /// <summary>
    /// Shows the credential reset schedule group.
    /// </summary>
    void ShowGroupCredentialResetSchedules();
  }
}
