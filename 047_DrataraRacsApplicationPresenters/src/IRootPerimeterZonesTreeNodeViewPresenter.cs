/*
 * Declares the presenter for the perimeter zones root tree node, adding a typed View and two
 * node-data getters to the shared root-node contracts.
 */
using Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootPerimeterZonesTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable
    {
        IRootPerimeterZonesTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
        /// <summary>
        /// By its name, this one returns the node data without updating the view.
        /// </summary>
        TreeNodeData GetNodeDataWithoutViewUpdate();
    }
}
