/*
 * Declares the presenter for a Kone turnstile display node. It has a typed View and a method that
 * returns the node's TreeNodeData.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKoneTurnstileDisplayTreeNodeViewPresenter
        : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the base View with the turnstile display view type.
        /// </summary>
        new IKoneTurnstileDisplayTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();

    }
}
