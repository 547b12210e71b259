/*
 * Aggregate contract for the person credentials root node. It joins the root tree node presenter,
 * command target and system object roles with this node's actions, command states and state
 * machine. It then adds a settable typed view and a GetNodeData method returning TreeNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserPersonCredentialsTreeNodeViewPresenter: IRootTreeNodeViewPresenter, ICommandTarget, ISystemObject, IAccessUserPersonCredentialsTreeNodeViewPresenterActions, IAccessUserPersonCredentialsTreeNodeViewPresenterCommandStates, IAccessUserPersonCredentialsTreeNodeViewPresenterFSM
    {
        IAccessUserPersonCredentialsTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
}
