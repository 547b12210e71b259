/*
 * Declares the presenter contract for the root tree node that assigns user groups. Like the other
 * organization nodes, it splits into an FSM part with an assigning state, an actions part and a
 * command-state part, joined with the shared root, base, command-target, system-object and
 * disposable contracts. Its actions also track the group from the last assignment so the tree can
 * move focus to it.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootOrganizationUserGroupsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable, IRootOrganizationUserGroupsTreeNodeViewPresenterActions, IRootOrganizationUserGroupsTreeNodeViewPresenterCommandStates, IRootOrganizationUserGroupsTreeNodeViewPresenterFSM
    {
        IRootOrganizationUserGroupsTreeNodeView View { get; set; }

        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }

    public interface IRootOrganizationUserGroupsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM, IBaseTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAssigningAccessUserGroups { get; }

    }

    public interface IRootOrganizationUserGroupsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions, IBaseTreeNodeViewPresenterActions
    {
        AssignViewDialogResult ShowModalAssigningAccessUserGroupsView();
        void ShowAssigningError();
        /// <summary>
        /// The next three members concern the last assigned group: whether it has a parent, its
        /// integer ID, and a call that moves tree focus to it.
        /// </summary>
        bool LastAssignedGroupHasParent();
        int LastAssignedGroupID { get; }
        void ChangeFocusedNodeToLastAssignedGroup();
    }

    public interface IRootOrganizationUserGroupsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates, IBaseTreeNodeViewPresenterCommandStates
    {
        Dratara.Application.Commands.CommandState AssignAccessUserGroupsCommandState { get; set; }

    }
}
