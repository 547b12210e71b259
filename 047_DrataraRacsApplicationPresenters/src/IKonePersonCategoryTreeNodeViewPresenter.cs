/*
 * Declares the presenter for a Kone person category node. It has a typed View and a method that
 * returns the node's TreeNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKonePersonCategoryTreeNodeViewPresenter
        : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the base View with the person category view type.
        /// </summary>
        new IKonePersonCategoryTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
