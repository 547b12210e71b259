/*
 * Declares the presenter for a fire protection virtual terminal node. It narrows View to the
 * terminal's own view type and adds a way to read the node's data.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFireProtectionSystemVirtualTerminalTreeNodeViewPresenter
        : ITreeNodeViewPresenter
    {
        /// <summary>
        /// The new modifier hides the base View, so code that holds the presenter as
        /// ITreeNodeViewPresenter reaches the base property instead.
        /// </summary>
        new IFireProtectionSystemVirtualTerminalTreeNodeView View { get; set; }

        /// <summary>
        /// Returns the TreeNodeData that describes this terminal node.
        /// </summary>
        TreeNodeData GetNodeData();
    }
}
