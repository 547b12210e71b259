/*
 * Concurrency-conflict view for a VirtualTerminalFunctionKey. It receives the original, current
 * and stored versions in that parameter order and takes its captions from its own localizable
 * elements.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualTerminalFunctionKeyOptimisticConcurrencyView : IOptimisticConcurrencyView, IVirtualTerminalFunctionKeyOptimisticConcurrencyViewLocalizableElements
    {
        new IVirtualTerminalFunctionKeyOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(VirtualTerminalFunctionKey orginal, VirtualTerminalFunctionKey current, VirtualTerminalFunctionKey stored);
    }
}
