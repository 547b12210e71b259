/*
 * Declares the presenter for the virtual terminal inputs root node, adding a typed View and
 * GetNodeData to the common root-node contracts.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Commands;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IVirtualTerminalInputsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable
    {
        IVirtualTerminalInputsTreeNodeView View { get; set; }

        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
