/*
 * Declares a tree-node presenter contract whose View is typed to the virtual-controller-server
 * view and which can return its node's TreeNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IVirtualControllerServerTreeNodeViewPresenter : ITreeNodeViewPresenter
    {
        /// <summary>
        /// The new modifier hides the base View, so code reaching this presenter through
        /// ITreeNodeViewPresenter gets the less specific view type.
        /// </summary>
        new IVirtualControllerServerTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
