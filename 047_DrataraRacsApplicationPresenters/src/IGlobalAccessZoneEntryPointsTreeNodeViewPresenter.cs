/*
 * Declares the full presenter for a global access zone's entry points node. It joins the root
 * presenter with the entry point actions, command states and state machine in one interface. It
 * also narrows View and adds a way to read node data.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IGlobalAccessZoneEntryPointsTreeNodeViewPresenter
        : IRootTreeNodeViewPresenter, IGlobalAccessZoneEntryPointsTreeNodeViewPresenterActions, IGlobalAccessZoneEntryPointsTreeNodeViewPresenterCommandStates, IGlobalAccessZoneEntryPointsTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Hides the root presenter's View with the entry points view type.
        /// </summary>
        new IGlobalAccessZoneEntryPointsTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
