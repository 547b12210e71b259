/*
 * Extends the general optimistic-concurrency callbacks with one test-command callback for main
 * board outputs.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardOutputOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        #region Methods

        void OnTestCommand();

        #endregion
    }
}
