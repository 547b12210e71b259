/*
 * Concurrency-conflict view for display lines. FillControls receives the original, current and
 * stored versions, and the grid captions come from the list view's localizable elements.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayLineOptimisticConcurrencyView : IOptimisticConcurrencyView, IDisplayLineListViewLocalizableElements
    {
        new IDisplayLineOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(DisplayLine orginal, DisplayLine current, DisplayLine stored);
    }
}
