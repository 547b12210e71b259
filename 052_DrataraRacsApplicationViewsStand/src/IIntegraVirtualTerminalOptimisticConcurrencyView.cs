/*
 * Declares the dialog for an optimistic-concurrency conflict on an Integra virtual terminal.
 * FillControls receives three terminal instances, passed as orginal, current and stored, so the
 * view gets every state in one call. Its grid captions come from the list view's
 * localizable-elements interface, and a test command is added to the standard concurrency events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IIntegraVirtualTerminalOptimisticConcurrencyView : IOptimisticConcurrencyView, IDialog, IIntegraVirtualTerminalListViewLocalizableElements
    {
        IIntegraVirtualTerminalOptimisticConcurrencyViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(IntegraVirtualTerminal orginal, IntegraVirtualTerminal current, IntegraVirtualTerminal stored);
    }

    public interface IIntegraVirtualTerminalOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }

    public interface IIntegraVirtualTerminalOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnDeviceNameCaption { get; set; }
        string GridColumnlAddressCaption { set; }
        string GridColumnlPortCaption { set; }
    }
}
