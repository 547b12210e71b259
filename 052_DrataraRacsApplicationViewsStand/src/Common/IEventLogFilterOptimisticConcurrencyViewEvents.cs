/*
 * Adds one parameterless test callback to the shared optimistic concurrency view callbacks for
 * filters.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents 
    {
        void OnTestCommand();
    }
}
