/*
 * Declares the presenter for a floor node. It has a floor-typed View and a method that returns the
 * node's TreeNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFloorTreeNodeViewPresenter
        : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the base View with the floor view type.
        /// </summary>
        new IFloorTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
