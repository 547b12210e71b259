/*
 * Extends the shared optimistic concurrency callbacks with a test command for the access point
 * output conflict screen.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessPointOutputOptimisticConcurrencyViewEvents

  public interface IAccessPointOutputOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
  {
    void OnTestCommand();
  }

  #endregion
}
