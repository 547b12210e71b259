/*
 * Declares the root presenter for Esser fire-panel virtual terminals, adding only a typed view to
 * the generic root presenter and disposal contracts.
 */
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootFpsEsserVirtualTerminalsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ISystemObject, IDisposable
    {
        Racs.Application.Views.TreeView.IRootFpsEsserVirtualTerminalsTreeNodeView View { get; set; }
    }
}
