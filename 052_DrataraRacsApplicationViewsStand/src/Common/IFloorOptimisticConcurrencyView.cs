/*
 * Concurrency-conflict view for floors. It is filled with the original, current and stored floor
 * versions in that parameter order, and adds a floor-number column caption.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFloorOptimisticConcurrencyView : IOptimisticConcurrencyView, IFloorOptimisticConcurrencyViewLocalizableElements
    {
        IFloorOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(Floor orginal, Floor current, Floor stored);
    }
}
