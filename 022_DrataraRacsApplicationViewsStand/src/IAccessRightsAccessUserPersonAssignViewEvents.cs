/*
 * Extends the shared assign view callbacks with a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightsAccessUserPersonAssignViewEvents

  public interface IAccessRightsAccessUserPersonAssignViewEvents : IAssignViewEvents
  {
    void OnTestCommand();
  }

  #endregion
}
