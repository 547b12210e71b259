/*
 * Gathers the root-node presenter base, command targeting, disposal and this node's action,
 * command-state and state-machine interfaces into one contract for an alarm zone's arming-points
 * node. The assigning state, the assign command state and the modal assign dialog, with its show
 * and log error actions, are all reached through this single type.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    /// <summary>
    /// Interface IAlarmZoneArmingPointsTreeNodeViewPresenter
    /// </summary>
    public interface IAlarmZoneArmingPointsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ICommandTarget, ISystemObject, IDisposable, IAlarmZoneArmingPointsTreeNodeViewPresenterActions, IAlarmZoneArmingPointsTreeNodeViewPresenterCommandStates, IAlarmZoneArmingPointsTreeNodeViewPresenterFSM
    {
        #region Properties
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>The view.</value>
        IAlarmZoneArmingPointsTreeNodeView View
        {
            // View and GetNodeData are declared here, not in the merged action, command-state or
            // state-machine interfaces.
            get;
            set;
        }

        /// <summary>
        /// Gets the node data.
        /// </summary>
        /// <returns>TreeNodeData.</returns>
        TreeNodeData GetNodeData();
        #endregion
    }
}
