/*
 * Concurrency-conflict view for elevator system factor type mappings, filled with the original,
 * current and stored mapping. Its captions come from a dedicated localizable elements interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IElevatorSystemFactorTypeMappingOptimisticConcurrencyView : IOptimisticConcurrencyView, IElevatorSystemFactorTypeMappingOptimisticConcurrencyViewLocalizableElements
    {
        new IElevatorSystemFactorTypeMappingOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(ElevatorSystemFactorTypeMapping orginal, ElevatorSystemFactorTypeMapping current, ElevatorSystemFactorTypeMapping stored);
    }
}
