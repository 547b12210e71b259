/*
 * Declares the presenter for the virtual terminal outputs root node, combining a typed View and
 * GetNodeData with the shared root-node contracts.
 */
using Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IVirtualTerminalOutputsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable
    {
        IVirtualTerminalOutputsTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
