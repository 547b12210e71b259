/*
 * Declares the presenter for a single virtual terminal function key node, based on the non-root
 * ITreeNodeViewPresenter, with a typed View and node data.
 */
using Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IVirtualTerminalFunctionKeyTreeNodeViewPresenter : ITreeNodeViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable
    {
        IVirtualTerminalFunctionKeyTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
