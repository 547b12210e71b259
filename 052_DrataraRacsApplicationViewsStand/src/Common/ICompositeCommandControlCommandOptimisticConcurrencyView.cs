/*
 * Defines the conflict view for a control-command link. FillControls takes three versions of the
 * same entity, named original, current and stored, each passed separately so the view can display
 * all three.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandControlCommandOptimisticConcurrencyView : IOptimisticConcurrencyView, ICompositeCommandControlCommandOptimisticConcurrencyViewLocalizableElements
    {
        ICompositeCommandControlCommandOptimisticConcurrencyViewEvents EventsHandler { get; set; }     
        void FillControls(CompositeCommandControlCommand orginal, CompositeCommandControlCommand current, CompositeCommandControlCommand stored);
    }
}
