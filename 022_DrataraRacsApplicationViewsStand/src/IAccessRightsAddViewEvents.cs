/*
 * Lists the add screen callbacks: a test command, changes of type, target, function and function
 * group, and the include-all authorizations choice.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightsAddViewEvents

  public interface IAccessRightsAddViewEvents : IAddViewEvents
  {
    void OnTestCommand();
    void OnTypeChanged();
    void OnTargetChanged();
    void OnFunctionChanged();
    void OnFunctionGroupChanged();
    void OnIncludeAllAuthorizationsSelected();
  }

  #endregion
}
