/*
 * Declares the assign-view presenter for an exit access point node inside a global access zone. It
 * builds on ITreeNodeAssignViewPresenter.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IGlobalAccessZoneExitAccessPointTreeNodeAssignViewPresenter
        : ITreeNodeAssignViewPresenter
    {
        /// <summary>
        /// Hides the assign view's View with the exit access point view type.
        /// </summary>
        new IGlobalAccessZoneExitAccessPointTreeNodeAssignView View { get; set; }

        /// <summary>
        /// Returns the TreeNodeData for this assignable node.
        /// </summary>
        TreeNodeData GetNodeData();
    }
}
