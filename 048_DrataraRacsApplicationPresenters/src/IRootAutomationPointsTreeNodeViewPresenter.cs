/*
 * Declares the root tree node presenter for automation points, combining root node presenter
 * behaviour with ISystemObject.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView.Common;

    public interface IRootAutomationPointsTreeNodeViewPresenter :
        IRootTreeNodeViewPresenter, ISystemObject
    {
        /// <summary>
        /// Settable reference to the automation points root view.
        /// </summary>
        IRootAutomationPointsTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
