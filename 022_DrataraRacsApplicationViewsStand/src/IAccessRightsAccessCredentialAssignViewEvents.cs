/*
 * Extends the shared assign view callbacks with a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightsAccessCredentialAssignViewEvents

  public interface IAccessRightsAccessCredentialAssignViewEvents : IAssignViewEvents
  {
    void OnTestCommand();
  }

  #endregion
}
