/*
 * Extends the shared master-details callbacks with a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightGroupMasterDetailsViewEvents

  public interface IAccessRightGroupMasterDetailsViewEvents : IMasterDetailsViewEvents
  {
    void OnTestCommand();
  }

  #endregion
}
