/*
 * Adds a test command and an assign-to-credentials command to the shared list view callbacks.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightGroupListViewEvents

  public interface IAccessRightGroupListViewEvents : IListViewEvents
  {
    void OnTestCommand();

    void OnAssignToCredentialsCommand();
  }

  #endregion
}
