/*
 * Defines the conflict view for a composite command. FillControls receives the original, current
 * and stored versions of the entity as three separate arguments for display.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandOptimisticConcurrencyView : IOptimisticConcurrencyView, ICompositeCommandOptimisticConcurrencyViewLocalizableElements
    {
        ICompositeCommandOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(CompositeCommand orginal, CompositeCommand current, CompositeCommand stored);
    }
}
