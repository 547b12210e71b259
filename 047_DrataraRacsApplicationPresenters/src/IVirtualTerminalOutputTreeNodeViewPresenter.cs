/*
 * Declares the presenter for a single virtual terminal output node on the non-root
 * ITreeNodeViewPresenter, with a typed View and node data.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Commands;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IVirtualTerminalOutputTreeNodeViewPresenter : ITreeNodeViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable
    {
        IVirtualTerminalOutputTreeNodeView View { get; set; }

        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
