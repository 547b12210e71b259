/*
 * Concurrency-screen callbacks for global access zones: the base optimistic-concurrency events
 * plus a parameterless OnTestCommand.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
                                                                    
    {
        void OnTestCommand();
    }
}
