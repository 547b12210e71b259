/*
 * Defines the conflict view for a remote-command link. FillControls takes the original, current
 * and stored versions of the same entity as three separate arguments for display.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandRemoteCommandOptimisticConcurrencyView : IOptimisticConcurrencyView, ICompositeCommandRemoteCommandOptimisticConcurrencyViewLocalizableElements
    {
        ICompositeCommandRemoteCommandOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(CompositeCommandRemoteCommand orginal, CompositeCommandRemoteCommand current, CompositeCommandRemoteCommand stored);
    }
}
