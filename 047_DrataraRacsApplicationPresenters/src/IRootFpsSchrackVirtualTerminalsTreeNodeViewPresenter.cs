/*
 * Declares the root presenter for Schrack fire-panel virtual terminals, adding only a typed view
 * to the generic root presenter and disposal contracts.
 */
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootFpsSchrackVirtualTerminalsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ISystemObject, IDisposable
    {
        Racs.Application.Views.TreeView.IRootFpsSchrackVirtualTerminalsTreeNodeView View { get; set; }
    }
}
