/*
 * Extends the shared assigned-list callbacks with a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightsAssignedAccessAssetsListViewEvents

  public interface IAccessRightsAssignedAccessAssetsListViewEvents : IAssignedListViewEvents
  {
    void OnTestCommand();
  }

  #endregion
}
