/*
 * Contract for the root tree node presenter grouping an access controller's power supplies: root
 * presenter base, a settable view, a node data getter and disposal.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootAccessControllerPowerSuppliesTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IDisposable
    {
        IRootAccessControllerPowerSuppliesTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
}
