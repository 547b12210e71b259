/*
 * Declares the presenter for a function key node. It narrows View to the function key view and
 * exposes the node's TreeNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFunctionKeyTreeNodeViewPresenter
        : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the base View with the function key view type.
        /// </summary>
        new IFunctionKeyTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
