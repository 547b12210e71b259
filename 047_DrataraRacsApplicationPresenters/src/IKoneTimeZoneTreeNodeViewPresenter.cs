/*
 * Declares the presenter for a Kone time zone node. It has a typed View and a method that returns
 * the node's TreeNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKoneTimeZoneTreeNodeViewPresenter
        : ITreeNodeViewPresenter
    {
        /// <summary>
        /// Hides the base View with the time zone view type.
        /// </summary>
        new IKoneTimeZoneTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
