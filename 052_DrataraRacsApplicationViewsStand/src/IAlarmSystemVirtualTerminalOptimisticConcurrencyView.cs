/*
 * Optimistic concurrency view for a virtual terminal. It is filled with three versions of the
 * terminal: original, current and stored. Its captions come from the list view's localizable
 * elements.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemVirtualTerminalOptimisticConcurrencyView : IOptimisticConcurrencyView, IAlarmSystemVirtualTerminalListViewLocalizableElements
    {
        IAlarmSystemVirtualTerminalOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        void FillControls(AlarmSystemVirtualTerminal orginal, AlarmSystemVirtualTerminal current, AlarmSystemVirtualTerminal stored);
    }
}
