/*
 * Declares the presenter for a Kone group controller DOP node. It has a typed View and a method
 * that returns the node's TreeNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKoneGroupControllerDopTreeNodeViewPresenter
        : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the base View with the group controller DOP view type.
        /// </summary>
        new IKoneGroupControllerDopTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
