/*
 * Contract for a Pos terminal tree node presenter that combines actions, command state and state
 * machine parts with the tree node presenter base, a settable view, a node data getter and
 * disposal. The actions open a modal dialog for adding a feeder, returning an AddViewDialogResult.
 * They also show or log adding errors, move focus to the last added feeder, and mark the node as
 * having children. An add feeder command state and an adding feeder state support this flow.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IPosTerminalTreeNodeViewPresenter : ITreeNodeViewPresenter, IDisposable, IPosTerminalTreeNodeViewPresenterActions, IPosTerminalTreeNodeViewPresenterCommandStates, IPosTerminalTreeNodeViewPresenterFSM
    {
        IPosTerminalTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
    public interface IPosTerminalTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        AddViewDialogResult ShowModalAddingFeederView();
        void ShowAddingFeederError();
        void LogAddingFeederError();
        void ChangeFocusedNodeToLastAddedFeeder();
        void SetNodeHasChildren();
    }
    public interface IPosTerminalTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState AddFeederCommandState { get; set; }
    }
    public interface IPosTerminalTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateAddingFeeder { get; }
    }
}
