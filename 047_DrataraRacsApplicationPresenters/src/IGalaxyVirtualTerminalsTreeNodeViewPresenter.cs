/*
 * Declares the presenter for the node that groups Galaxy virtual terminals. It has a typed View
 * and two ways to read node data.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IGalaxyVirtualTerminalsTreeNodeViewPresenter
        : ITreeNodeViewPresenter
    {
        new IGalaxyVirtualTerminalsTreeNodeView View { get; set; }

        /// <summary>
        /// Returns the node's TreeNodeData.
        /// </summary>
        TreeNodeData GetNodeData();
        /// <summary>
        /// A second way to read the node data, named to skip any view update.
        /// </summary>
        TreeNodeData GetNodeDataWithoutViewUpdate();
    }
}
