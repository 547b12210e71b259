/*
 * Concurrency-conflict view for a VirtualTerminalInput. It receives the original, current and
 * stored versions in that order and takes its captions from its own localizable elements.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualTerminalInputOptimisticConcurrencyView : IOptimisticConcurrencyView, IVirtualTerminalInputOptimisticConcurrencyViewLocalizableElements
    {
        new IVirtualTerminalInputOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(VirtualTerminalInput orginal, VirtualTerminalInput current, VirtualTerminalInput stored);
    }
}
