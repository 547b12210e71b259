/*
 * Declares the presenter for the systems root tree node: the shared root and base node,
 * command-target, system-object and disposable contracts plus a typed View and GetNodeData.
 */
using Dratara.Racs.Application.Views.TreeView;

using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootSystemsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable
    {
        IRootSystemsTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
}
