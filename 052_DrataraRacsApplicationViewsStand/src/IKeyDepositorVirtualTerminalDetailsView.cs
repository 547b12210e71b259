/*
 * Defines the details view for a key depositor virtual terminal: the presenter fills it from one
 * terminal entity, and the view reports back through an events interface that adds a test command
 * to the base details events.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKeyDepositorVirtualTerminalDetailsView : IDetailsView, IKeyDepositorVirtualTerminalDetailsViewLocalizableElements
    {
        /// <summary>
        /// Sets or gets events handler
        /// </summary>
        new IKeyDepositorVirtualTerminalDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Sets default values
        /// </summary>
        /// <param name="otisVirtualTerminal"></param>
        void FillControls(KeyDepositorVirtualTerminal otisVirtualTerminal);
    }

    public interface IKeyDepositorVirtualTerminalDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
