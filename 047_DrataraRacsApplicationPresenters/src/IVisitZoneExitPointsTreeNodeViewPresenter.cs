/*
 * Joins the root-node presenter with its own actions, command-states and state-machine contracts
 * into one type, with a specific View and node data.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IVisitZoneExitPointsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IVisitZoneExitPointsTreeNodeViewPresenterActions, IVisitZoneExitPointsTreeNodeViewPresenterCommandStates, IVisitZoneExitPointsTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Hides the inherited View; callers using a base interface see the less specific type.
        /// </summary>
        new IVisitZoneExitPointsTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
