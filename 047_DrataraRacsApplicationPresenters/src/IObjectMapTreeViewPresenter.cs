/*
 * Composes the object map tree presenter from the tree-view contracts, adding a test command
 * handler and its command state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IObjectMapTreeViewPresenter : ITreeViewPresenter, IObjectMapTreeViewPresenterActions, IObjectMapTreeViewPresenterCommandStates, IObjectMapTreeViewPresenterFSM
    {
        /// <summary>
        /// Hides the inherited View with the object map tree view type.
        /// </summary>
        new IObjectMapTreeView View { get; set; }
    }

    public interface IObjectMapTreeViewPresenterActions : ITreeViewPresenterActions
    {
        /// <summary>
        /// Takes no arguments and returns nothing; TestCommandState below is its paired state.
        /// </summary>
        void TestCommandHandler();
    }

    public interface IObjectMapTreeViewPresenterCommandStates : ITreeViewPresenterCommandStates
    {
        CommandState TestCommandState { get; set; }
    }
}
