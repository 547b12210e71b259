using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  /// <summary>
  /// Defines the events exposed by the Access Zone Add View
  /// </summary>
  public interface IAccessZoneAddViewEvents : IAddViewEvents
  {
    /// <summary>
    /// Called when the test command is executed
    /// </summary>
    void OnTestCommand();

    /// <summary>
    /// Called when the group limited zone value is checked or unchecked
    /// </summary>
    void OnGroupLimitedZoneCheckedChanged();
  }
}
