/*
 * Contract for the root tree node presenter grouping an access controller's devices: root
 * presenter base, a settable view, a node data getter and disposal.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootAccessControllerDevicesTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IDisposable
    {
        IRootAccessControllerDevicesTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
}
