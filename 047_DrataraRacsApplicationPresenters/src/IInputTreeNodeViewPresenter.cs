/*
 * Declares the presenter for an input node. It has an input-typed View and a method that returns
 * the node's TreeNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IInputTreeNodeViewPresenter
        : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the base View with the input view type.
        /// </summary>
        new IInputTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();

    }
}
