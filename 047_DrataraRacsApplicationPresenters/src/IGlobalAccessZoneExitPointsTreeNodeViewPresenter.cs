/*
 * Declares the full presenter for a global access zone's exit points node. It joins the root
 * presenter with the exit point actions, command states and state machine in one interface. It
 * also narrows View and adds a way to read node data.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IGlobalAccessZoneExitPointsTreeNodeViewPresenter
        : IRootTreeNodeViewPresenter, IGlobalAccessZoneExitPointsTreeNodeViewPresenterActions, IGlobalAccessZoneExitPointsTreeNodeViewPresenterCommandStates, IGlobalAccessZoneExitPointsTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Hides the root presenter's View with the exit points view type.
        /// </summary>
        new IGlobalAccessZoneExitPointsTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
