/*
 * Composes the organization tree presenter from the tree-view contracts, adding a test command
 * handler and its command state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IOrganizationTreeViewPresenter : ITreeViewPresenter, IOrganizationTreeViewPresenterActions, IOrganizationTreeViewPresenterCommandStates, IOrganizationTreeViewPresenterFSM
    {
        /// <summary>
        /// Hides the inherited View with the organization tree view type, so callers need no cast.
        /// </summary>
        new IOrganizationTreeView View { get; set; }
    }

    public interface IOrganizationTreeViewPresenterActions : ITreeViewPresenterActions
    {
        /// <summary>
        /// Takes no arguments and returns nothing; TestCommandState below is its paired state.
        /// </summary>
        void TestCommandHandler();
    }

    public interface IOrganizationTreeViewPresenterCommandStates : ITreeViewPresenterCommandStates
    {
        /// <summary>
        /// Adds to the inherited tree-view command states.
        /// </summary>
        CommandState TestCommandState { get; set; }
    }
}
