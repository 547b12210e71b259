/*
 * Extends the shared assign view callbacks with a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightGroupRightsAssignViewEvents

  public interface IAccessRightGroupRightsAssignViewEvents : IAssignViewEvents
  {
    void OnTestCommand();
  }

  #endregion
}
