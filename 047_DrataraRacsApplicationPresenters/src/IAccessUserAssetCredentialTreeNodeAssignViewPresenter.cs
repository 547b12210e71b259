/*
 * Contract for the presenter of an asset credential assign node. It combines the shared
 * assign-node presenter, command-target and system-object roles with the remove-assign actions,
 * and exposes a settable typed view and GetNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserAssetCredentialTreeNodeAssignViewPresenter: ITreeNodeAssignViewPresenter, ICommandTarget, ISystemObject, IAccessUserAssetCredentialTreeNodeAssignViewPresenterActions
    {
        IAccessUserAssetCredentialTreeNodeAssignView View { get; set; }

        TreeNodeData GetNodeData();
        
    }
}
