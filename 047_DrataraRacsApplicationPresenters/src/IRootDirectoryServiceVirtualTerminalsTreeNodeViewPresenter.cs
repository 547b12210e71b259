/*
 * Declares the root tree-node presenter for directory-service virtual terminals, adding only a
 * typed view to the generic root presenter and disposal contracts.
 */
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootDirectoryServiceVirtualTerminalsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ISystemObject, IDisposable
    {
        Racs.Application.Views.TreeView.IRootDirectoryServiceVirtualTerminalsTreeNodeView View { get; set; }
    }
}
