/*
 * Event tree view presenter contract. It adds a settable typed view to the core tree view
 * presenter. Separate action and command-state contracts are declared alongside, with a test
 * command handler and its settable state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IEventTreeViewPresenter : Dratara.Application.Presenters.TreeView.Core.ITreeViewPresenter
    {
        Dratara.Racs.Application.Views.TreeView.IEventTreeView View { get; set; }
    }
    public interface IEventTreeViewPresenterActions : Dratara.Application.Presenters.TreeView.Core.ITreeViewPresenterActions
    {
        /// <summary>
        /// Runs the test command whose state TestCommandState holds.
        /// </summary>
        void TestCommandHandler();
    }
    public interface IEventTreeViewPresenterCommandStates : Dratara.Application.Presenters.TreeView.Core.ITreeViewPresenterCommandStates
    {
        CommandState TestCommandState { get; set; }
    }
}
