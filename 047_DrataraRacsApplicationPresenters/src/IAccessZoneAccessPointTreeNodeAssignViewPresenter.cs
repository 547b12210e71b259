/*
 * Contract for the access point assign node presenter: the shared assign-node presenter plus
 * command target and system object roles, a settable typed view, and GetNodeData returning
 * TreeNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessZoneAccessPointTreeNodeAssignViewPresenter : ITreeNodeAssignViewPresenter, ICommandTarget, ISystemObject
    {
        IAccessZoneAccessPointTreeNodeAssignView View { get; set; }
        TreeNodeData GetNodeData();
    }
}
