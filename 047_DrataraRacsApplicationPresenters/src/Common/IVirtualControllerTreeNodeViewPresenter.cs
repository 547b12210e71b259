/*
 * Declares the complete virtual-controller node presenter, which combines the generic tree-node
 * presenter with this node's actions, command states and state-machine states. It also adds a
 * typed view and a way to read the node data.
 */
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IVirtualControllerTreeNodeViewPresenter : ITreeNodeViewPresenter, ISystemObject, IDisposable, IVirtualControllerTreeNodeViewPresenterActions, IVirtualControllerTreeNodeViewPresenterCommandStates, IVirtualControllerTreeNodeViewPresenterFSM
    {
        Racs.Application.Views.TreeView.IVirtualControllerTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
