/*
 * Adds a test command callback to the optimistic concurrency view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorControlCommandOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }
}
