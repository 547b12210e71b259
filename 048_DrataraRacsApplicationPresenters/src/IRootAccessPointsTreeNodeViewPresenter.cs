/*
 * Declares the root tree node presenter for access points as a root node presenter that is also an
 * ISystemObject.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView.Common;

    public interface IRootAccessPointsTreeNodeViewPresenter :
        IRootTreeNodeViewPresenter, ISystemObject
    {
        /// <summary>
        /// Settable reference to the access points root view.
        /// </summary>
        IRootAccessPointsTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
