/*
 * Declares the presenter for the virtual terminal function keys root node, adding a typed View and
 * GetNodeData to the shared root and base contracts.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Commands;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IVirtualTerminalFunctionKeysTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable
    {
        IVirtualTerminalFunctionKeysTreeNodeView View { get; set; }

        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }

  
}
