/*
 * Declares the root tree node presenter for access controller doors, combining root node presenter
 * behaviour with ISystemObject.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView.Common;

    public interface IRootAccessControllerDoorsTreeNodeViewPresenter :
        IRootTreeNodeViewPresenter, ISystemObject
    {
        /// <summary>
        /// Settable, so implementers must accept assignment of the view.
        /// </summary>
        IRootAccessControllerDoorsTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
