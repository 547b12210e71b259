/*
 * Contract for the root tree node presenter that groups an access controller's control commands,
 * built on the root node presenter base with a settable view, node data getter and disposal.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootAccessControllerControlCommandsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IDisposable
    {
        IRootAccessControllerControlCommandsTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
}
