/*
 * Extends the shared optimistic concurrency callbacks with a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightGroupOptimisticConcurrencyViewEvents

  public interface IAccessRightGroupOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
  {
    void OnTestCommand();
  }

  #endregion
}
