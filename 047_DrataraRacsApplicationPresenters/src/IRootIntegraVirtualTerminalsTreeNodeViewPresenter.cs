/*
 * Declares the root presenter for Integra virtual terminals, with a typed view and two ways to
 * fetch the node data. One of them fetches the data without updating the view.
 */
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootIntegraVirtualTerminalsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ISystemObject, IDisposable
    {
        Racs.Application.Views.TreeView.IRootIntegraVirtualTerminalsTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();

        TreeNodeData GetNodeDataWithoutViewUpdate();
    }
}
