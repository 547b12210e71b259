/*
 * Contract for the root node presenter of an access controller's main boards, whose view property
 * is typed as the singular main board view. It combines actions, command state and state machine
 * parts with the root presenter base, a node data getter and disposal. The actions expose a
 * read-only flag for whether the parent controller is active. Both the command state part and the
 * state machine part declare a settable RemoteCommandState, and the state machine part adds a
 * settable state for updating the node.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootAccessControllerMainBoardsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IDisposable, IRootAccessControllerMainBoardsTreeNodeViewPresenterActions, IRootAccessControllerMainBoardsTreeNodeViewPresenterCommandStates, IRootAccessControllerMainBoardsTreeNodeViewPresenterFSM
    {
        IRootAccessControllerMainBoardTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
    public interface IRootAccessControllerMainBoardsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        bool IsParentControllerActive { get; }
    }
    public interface IRootAccessControllerMainBoardsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState RemoteCommandState { get; set; }
    }
    public interface IRootAccessControllerMainBoardsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        CommandState RemoteCommandState { get; set; }
        IRootTreeNodeViewState StateUpdatingNode { get; set; }
    }
}
