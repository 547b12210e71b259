using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
  /// <summary>
  /// Defines the behavior of the Access Zone Details View
  /// </summary>
  public interface IAccessZoneDetailsView : IDetailsView, IAccessZoneDetailsViewLocalizableElements
  {
    /// <summary>
    /// Holds the Events object reference
    /// </summary>
    IAccessZoneDetailsViewEvents EventsHandler { get; set; }

    /// <summary>
    /// Fills the View Controls
    /// </summary>
    /// <param name="accessZone">Access Zone to be displayed</param>
    void FillControls(AccessZone accessZone);

    /// <summary>
    /// Fills the passback mode choices the zone's mode is shown against.
    /// </summary>
    void FillPassbackModes(IList<ListItem> passbackModes);

    /// <summary>
    /// Fills the schedules the credential reset schedule ids are shown against.
    /// </summary>
    void FillCredentialResetSchedule(IList<Schedule> schedules);

    /// <summary>
    /// Fills the keypad shortcut values the zone's shortcut is shown against.
    /// </summary>
    void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);

    /// <summary>
    /// Shows or hides the group limited zone option; the add view's method takes no flag and only
    /// shows it.
    /// </summary>
    void ShowIsGroupLimitedZoneOption(bool isVisible);
    /// <summary>
    /// Shows or hides the credential reset schedule group.
    /// </summary>
    void ShowGroupCredentialResetSchedules(bool isVisible);
  }
}
