/*
 * Handles the state in which the organization credentials root shows the modal assignment dialog
 * and acts on its outcome. Entering the state opens the dialog and routes Assign, Cancel and Error
 * to Success, Canceled and Error. An assignment loads the children of a collapsed node and then
 * moves to filling child nodes; cancel and error return to idle, and error first shows a message.
 */
#region

using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Domain.MainModule.Localization;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationCredentialsTreeNodeViewAssigningAccessCredentialState
        : RootOrganizationCredentialsTreeNodeViewState
    {
        /// <summary>
        /// Keeps the actions typed as the organization-credentials actions interface, through which
        /// the dialog and the error display are called.
        /// </summary>
        private readonly IRootOrganizationCredentialsTreeNodeViewPresenterActions _actions;
       
        public RootOrganizationCredentialsTreeNodeViewAssigningAccessCredentialState(
            IRootOrganizationCredentialsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationCredentialsTreeNodeViewPresenterActions actions,
            IRootOrganizationCredentialsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            AssignViewDialogResult assignViewDialogResult =
                _actions.ShowModalAssigningAccessCredentialsView();
            // Any result other than the three handled values throws NotImplementedException.
            switch (assignViewDialogResult)
            {
                case AssignViewDialogResult.Assign:
                    Success();
                    break;
                case AssignViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            // A node that was already expanded is left as it is here. A collapsed node gets its
            // children loaded, added with LastAddedObjectId passed to
            // AddChildNodesToViewWithoutLastAdded, marked as having children, and expanded.
            bool wasExpanded = Actions.IsFocusedNodeExpanded();
            if (!wasExpanded)
            {
                if (Actions.GetChildNodesDataFromDatasource() ==
                    GetDataFromDatasourceResult.Success)
                {
                    Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
                    Actions.SetNodeHasChildren();
                    Actions.Expand();
                }
            }
            // Reached whether or not the child load succeeded, so a failed load still moves on to
            // filling child nodes.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Expand requests are ignored while this dialog state is active.
        /// </summary>
        public override void OnExpand()
        {
            // Do nothing
        }
    }
}
