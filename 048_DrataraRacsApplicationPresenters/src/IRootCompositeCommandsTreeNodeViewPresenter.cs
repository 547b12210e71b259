/*
 * Root presenter for composite commands that also takes on its own actions, command states and
 * state-machine interfaces, and exposes node data through two accessors.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView.Common;

    public interface IRootCompositeCommandsTreeNodeViewPresenter :
        IRootTreeNodeViewPresenter, ISystemObject, IRootCompositeCommandsTreeNodeViewPresenterActions, IRootCompositeCommandsTreeNodeViewPresenterCommandStates, IRootCompositeCommandsTreeNodeViewPresenterFSM
    {
        IRootCompositeCommandsTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();

        /// <summary>
        /// Declared next to GetNodeData with the same return type, so implementers must provide
        /// both.
        /// </summary>
        TreeNodeData GetNodeDataWithoutViewUpdate();
    }
}
