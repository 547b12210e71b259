/*
 * Declares the presenter contract for the root tree node that assigns user visitors. Three
 * interfaces declared here add an assigning state, actions for a modal dialog and an error
 * message, and a settable assign command state. The top interface merges them with the shared root
 * and base tree-node, command-target, system-object and disposable contracts, along with a typed
 * View and node data.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootOrganizationUserVisitorsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable, IRootOrganizationUserVisitorsTreeNodeViewPresenterActions, IRootOrganizationUserVisitorsTreeNodeViewPresenterCommandStates, IRootOrganizationUserVisitorsTreeNodeViewPresenterFSM
    {
        IRootOrganizationUserVisitorsTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }

    public interface IRootOrganizationUserVisitorsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM, IBaseTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Get-only state, so the state machine reads it but the implementer decides its instance.
        /// </summary>
        IRootTreeNodeViewState StateAssigningAccessUserVisitors { get; }

    }

    public interface IRootOrganizationUserVisitorsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions, IBaseTreeNodeViewPresenterActions
    {
        /// <summary>
        /// Gives back an AssignViewDialogResult; errors go through the separate ShowAssigningError.
        /// </summary>
        AssignViewDialogResult ShowModalAssigningAccessUserVisitorsView();
        void ShowAssigningError();
    }

    public interface IRootOrganizationUserVisitorsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates, IBaseTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Has a setter so the assign command's state can be updated.
        /// </summary>
        Dratara.Application.Commands.CommandState AssignAccessUserVisitorsCommandState { get; set; }

    }
}
