/*
 * Adds one test command callback to the standard optimistic concurrency view events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorInputOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }
}
