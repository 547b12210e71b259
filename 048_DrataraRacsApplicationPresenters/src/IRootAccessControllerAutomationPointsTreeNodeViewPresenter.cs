/*
 * Declares the root tree node presenter for access controller automation points as a root node
 * presenter that is also an ISystemObject.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView.Common;

    public interface IRootAccessControllerAutomationPointsTreeNodeViewPresenter :
        IRootTreeNodeViewPresenter,
        ISystemObject
    {
        /// <summary>
        /// Settable reference to the matching root view type for this node.
        /// </summary>
        IRootAccessControllerAutomationPointsTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
