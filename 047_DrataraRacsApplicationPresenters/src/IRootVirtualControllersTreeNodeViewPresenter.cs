/*
 * Declares the root virtual-controllers presenter, which exposes its own actions, command states
 * and state-machine contracts. It also has a typed view and two node-data accessors, one of which
 * skips the view update.
 */
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootVirtualControllersTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ISystemObject, IDisposable, IRootVirtualControllersTreeNodeViewPresenterActions, IRootVirtualControllersTreeNodeViewPresenterCommandStates, IRootVirtualControllersTreeNodeViewPresenterFSM
    {
        Racs.Application.Views.TreeView.IRootVirtualControllersTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();

        TreeNodeData GetNodeDataWithoutViewUpdate();

    }
}
