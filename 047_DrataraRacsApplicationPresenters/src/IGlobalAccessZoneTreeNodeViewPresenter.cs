/*
 * Declares the presenter for a global access zone node. It bundles the zone's action, command
 * state and state machine interfaces with the base tree node presenter.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IGlobalAccessZoneTreeNodeViewPresenter
        : ITreeNodeViewPresenter, IGlobalAccessZoneTreeNodeViewPresenterActions, IGlobalAccessZoneTreeNodeViewPresenterCommandStates, IGlobalAccessZoneTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Hides the base View with the global access zone view type.
        /// </summary>
        new IGlobalAccessZoneTreeNodeView View { get; set; }

        /// <summary>
        /// Returns the TreeNodeData that describes the zone node.
        /// </summary>
        TreeNodeData GetNodeData();
    }
}
