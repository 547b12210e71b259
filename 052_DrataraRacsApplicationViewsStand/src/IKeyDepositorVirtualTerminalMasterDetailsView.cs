/*
 * Defines the master-details container for key depositor terminals, exposing header and tab
 * captions, a switch for the organizations tab and an events interface that adds a test command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKeyDepositorVirtualTerminalMasterDetailsView : IMasterDetailsView, IKeyDepositorVirtualTerminalMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Events handler
        /// </summary>
        new IKeyDepositorVirtualTerminalMasterDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// One boolean call covers both enabling and disabling the organizations tab.
        /// </summary>
        void ToggleOrganizationsTab(bool enable);
    }

    public interface IKeyDepositorVirtualTerminalMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface IKeyDepositorVirtualTerminalMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabOrganizationsText { set; }
    }
}
