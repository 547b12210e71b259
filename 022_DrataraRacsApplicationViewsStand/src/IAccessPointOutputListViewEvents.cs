/*
 * Adds a test command callback to the shared list view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessPointOutputListViewEvents

  public interface IAccessPointOutputListViewEvents : IListViewEvents
  {
    void OnTestCommand();
  }

  #endregion
}
