/*
 * Contract for a root tree node presenter that also acts as a command target and system object. It
 * exposes a settable IAccessUserAssetCredentialsTreeNodeView and a GetNodeData method returning
 * TreeNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserAssetCredentialsTreeNodeViewPresenter: IRootTreeNodeViewPresenter, ICommandTarget, ISystemObject
    {
        IAccessUserAssetCredentialsTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
