/*
 * Extends the shared details view callbacks with a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightGroupDetailsViewEvents

  public interface IAccessRightGroupDetailsViewEvents : IDetailsViewEvents
  {
    void OnTestCommand();
  }

  #endregion
}
