/*
 * Defines the presenter contract for the root tree node that assigns access rights groups. The
 * main interface combines three parts declared here with the shared root and base node,
 * command-target, system-object and disposable contracts. The parts are a state-machine part, an
 * actions part and a command-state part. It also adds a typed, settable View and a node-data
 * getter.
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
    public interface IRootOrganizationRightsGroupsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable, IRootOrganizationRightsGroupsTreeNodeViewPresenterActions, IRootOrganizationRightsGroupsTreeNodeViewPresenterCommandStates, IRootOrganizationRightsGroupsTreeNodeViewPresenterFSM
    {
        IRootOrganizationRightsGroupsTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }

    public interface IRootOrganizationRightsGroupsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM, IBaseTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// A get-only state object, so whoever implements the state machine chooses which instance
        /// stands for the assigning step.
        /// </summary>
        IRootTreeNodeViewState StateAssigningAccessRightsGroup { get; }

    }

    public interface IRootOrganizationRightsGroupsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions, IBaseTreeNodeViewPresenterActions
    {
        /// <summary>
        /// Declared to hand back an AssignViewDialogResult from the dialog; reporting a failure is
        /// the separate ShowAssigningError call.
        /// </summary>
        AssignViewDialogResult ShowModalAssigningAccessRightsGroupView();
        void ShowAssigningError();
    }

    public interface IRootOrganizationRightsGroupsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates, IBaseTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Has a setter, so the assign command's state can be changed as well as read.
        /// </summary>
        Dratara.Application.Commands.CommandState AssignAccessRightsGroupCommandState { get; set; }

    }
}
