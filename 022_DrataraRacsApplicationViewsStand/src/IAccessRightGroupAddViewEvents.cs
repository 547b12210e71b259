/*
 * Adds a test command callback to the shared add view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightGroupAddViewEvents

  public interface IAccessRightGroupAddViewEvents : IAddViewEvents
  {
    void OnTestCommand();
  }

  #endregion
}
