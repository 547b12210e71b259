/*
 * Contract for the visitor credential assign node presenter. It joins the assign-node presenter,
 * command target and system object roles with its own actions, and adds a settable typed view and
 * GetNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserVisitorCredentialTreeNodeAssignViewPresenter: ITreeNodeAssignViewPresenter, ICommandTarget, ISystemObject, IAccessUserVisitorCredentialTreeNodeAssignViewPresenterActions
    {
        IAccessUserVisitorCredentialTreeNodeAssignView View { get; set; }
        TreeNodeData GetNodeData();
    }
}
