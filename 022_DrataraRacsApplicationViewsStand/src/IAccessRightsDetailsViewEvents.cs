/*
 * Extends the shared details view callbacks with a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightsDetailsViewEvents

  public interface IAccessRightsDetailsViewEvents : IDetailsViewEvents
  {
    void OnTestCommand();
  }

  #endregion
}
