/*
 * Declares the root tree node presenter for the user event log filter, combining root node
 * presenter behaviour with ISystemObject.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView.Common;

    public interface IRootUserEventLogFilterTreeNodeViewPresenter :
        IRootTreeNodeViewPresenter, ISystemObject
    {
        /// <summary>
        /// Settable reference to the matching root view.
        /// </summary>
        IRootUserEventLogFilterTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
