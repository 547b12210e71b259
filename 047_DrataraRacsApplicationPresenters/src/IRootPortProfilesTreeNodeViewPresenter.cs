/*
 * Declares the presenter for the port profiles root tree node, with a typed View and two node-data
 * getters over the shared root-node contracts.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootPortProfilesTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable
    {
        IRootPortProfilesTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
        /// <summary>
        /// Named to return node data without updating the view, unlike GetNodeData.
        /// </summary>
        TreeNodeData GetNodeDataWithoutViewUpdate();
    }
}
