/*
 * Adds a test command callback to the shared edit view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightGroupEditViewEvents

  public interface IAccessRightGroupEditViewEvents : IEditViewEvents
  {
    void OnTestCommand();
  }

  #endregion
}
