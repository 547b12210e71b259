/*
 * Defines an assign-style view that lists key depositor terminal discovery data, filled from an
 * array, with events for test and refresh.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKeyDepositorVirtualTerminalDiscoveryView : IAssignView, IKeyDepositorVirtualTerminalDiscoveryViewLocalizableElements
    {
        /// <summary>
        /// Sets or gets events handler
        /// </summary>
        new IKeyDepositorVirtualTerminalDiscoveryViewEvents EventsHandler { get; set; }

        void FillControls(DepositorVirtualTerminalDiscoveryViewData[] controllers);


    }

    public interface IKeyDepositorVirtualTerminalDiscoveryViewEvents : IAssignViewEvents
    {
        void OnTestCommand();
        /// <summary>
        /// The view raises this when a refresh is asked for; how the list is reloaded is up to the
        /// presenter that handles it.
        /// </summary>
        void OnRefreshCommand();
    }
}
