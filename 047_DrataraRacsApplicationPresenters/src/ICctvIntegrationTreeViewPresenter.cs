/*
 * CCTV integration tree view presenter contract. It is built from the core tree view presenter and
 * its own action, command-state and FSM contracts, and it adds a settable typed view. The action
 * and command-state contracts declared below expose a test command as a handler paired with a
 * settable state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface ICctvIntegrationTreeViewPresenter : Dratara.Application.Presenters.TreeView.Core.ITreeViewPresenter, ICctvIntegrationTreeViewPresenterActions, ICctvIntegrationTreeViewPresenterCommandStates, ICctvIntegrationTreeViewPresenterFSM
    {
        Dratara.Racs.Application.Views.TreeView.ICctvIntegrationTreeView View { get; set; }
    }
    public interface ICctvIntegrationTreeViewPresenterActions : Dratara.Application.Presenters.TreeView.Core.ITreeViewPresenterActions
    {
        /// <summary>
        /// Runs the test command whose state TestCommandState holds.
        /// </summary>
        void TestCommandHandler();
    }
    public interface ICctvIntegrationTreeViewPresenterCommandStates : Dratara.Application.Presenters.TreeView.Core.ITreeViewPresenterCommandStates
    {
        /// <summary>
        /// Settable state of the test command run by TestCommandHandler.
        /// </summary>
        CommandState TestCommandState { get; set; }
    }
}
