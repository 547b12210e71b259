/*
 * Declares contracts for a root tree node that assigns access zones. Unlike its sibling contracts,
 * the presenter interface here inherits the actions, command-state and state-machine contracts
 * itself. A single implementer must therefore provide the view, node data, the assigning state,
 * the modal dialog, the error report and the command state together.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region << Using >>


    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Infrastructure.Licensing.Validation;
    using Dratara.Racs.Application.Presenters.TreeView.Common;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule;

    #endregion

    /// <summary>
    /// The root counterparts reached through several listed interfaces are merged by C#, so each
    /// inherited member is implemented once.
    /// </summary>
    public interface IRootOrganizationZonesTreeNodeViewPresenter :
        IRootTreeNodeViewPresenter, ICommandTarget, IRootOrganizationZonesTreeNodeViewPresenterActions, IRootOrganizationZonesTreeNodeViewPresenterCommandStates, IRootOrganizationZonesTreeNodeViewPresenterFSM
    {
        IRootOrganizationZonesTreeNodeView View { get; set; }

        /// <summary>
        /// Yields this node's data as TreeNodeData.
        /// </summary>
        TreeNodeData GetNodeData();
    }

    public interface IRootOrganizationZonesTreeNodeViewPresenterFSM :
        IRootTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Adds the zone-assigning state beside the states inherited from the root state machine.
        /// </summary>
        IRootTreeNodeViewState StateAssigningAccessZones { get; }
    }

    public interface IRootOrganizationZonesTreeNodeViewPresenterActions :
        IRootTreeNodeViewPresenterActions
    {
        /// <summary>
        /// Blocks as a modal dialog and returns an AssignViewDialogResult for the caller to
        /// inspect.
        /// </summary>
        AssignViewDialogResult ShowModalAssigningAccessZonesView();

        void ShowAssigningError();
    }

    public interface IRootOrganizationZonesTreeNodeViewPresenterCommandStates :
        IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Settable so the assign-zones command can be enabled or changed at runtime.
        /// </summary>
        CommandState AssignAccessZonesCommandState { get; set; }
    }
}
