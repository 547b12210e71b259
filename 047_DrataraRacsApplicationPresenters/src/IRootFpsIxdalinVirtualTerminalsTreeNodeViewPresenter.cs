using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Root node presenter for Ixdalin fire-panel virtual terminals; it is disposable.
    /// </summary>
    public interface IRootFpsIxdalinVirtualTerminalsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ISystemObject, IDisposable
    {
        Racs.Application.Views.TreeView.IRootFpsIxdalinVirtualTerminalsTreeNodeView View { get; set; }
    }
}
