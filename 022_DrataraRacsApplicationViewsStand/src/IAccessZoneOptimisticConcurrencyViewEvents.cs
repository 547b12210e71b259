/*
 * Adds a test command callback to the optimistic concurrency view events for access zones.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessZoneOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }
}
