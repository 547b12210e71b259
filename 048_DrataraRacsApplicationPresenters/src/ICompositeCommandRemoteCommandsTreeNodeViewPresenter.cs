/*
 * Declares the presenter contract for the root tree node of composite command remote commands,
 * joining root node presenter behaviour with ISystemObject and exposing the node's data.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView.Common;

    public interface ICompositeCommandRemoteCommandsTreeNodeViewPresenter :
        IRootTreeNodeViewPresenter, ISystemObject
    {
        /// <summary>
        /// Settable, so implementers must let the view be assigned as well as read.
        /// </summary>
        ICompositeCommandRemoteCommandsTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
