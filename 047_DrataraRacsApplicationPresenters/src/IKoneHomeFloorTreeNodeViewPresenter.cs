/*
 * Declares the presenter for a Kone home floor node. It has a typed View and a method that returns
 * the node's TreeNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKoneHomeFloorTreeNodeViewPresenter
        : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the base View with the home floor view type.
        /// </summary>
        new IKoneHomeFloorTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
