/*
 * Declares the presenter for the virtual controller devices root tree node, adding a typed View
 * and a single GetNodeData to the common root-node contracts.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootVirtualControllerDevicesTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable
    {
        IRootVirtualControllerDevicesTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
}
