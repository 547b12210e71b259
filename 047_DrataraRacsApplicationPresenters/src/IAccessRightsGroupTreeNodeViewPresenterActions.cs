/*
 * Extends the core tree node actions for an access rights group node with modal dialogs for
 * assigning rights and credentials, paired error display and logging, and focus moves after an
 * update or an addition. The two operator queries at the end report on the current organization
 * operator alongside these actions.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Domain.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessRightsGroupTreeNodeViewPresenterActions : 
                                    Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterActions
    {
        AssignViewDialogResult ShowModalAssigningAccessRightsView();
        AssignViewDialogResult ShowModalAssigningAccessCredentialView();
        void ShowAssigningError();
        void LogAssigningError();
        /// <summary>
        /// Reports whether the last update gave the group a different parent; it sits beside the
        /// focus moves that follow an update.
        /// </summary>
        bool ParentHasChangedOnLastUpdating();
        void ChangeFocusedNodeToLastUpdatedGroup();
        void ChangeFocusedNodeToLastAddedRights();
        bool LastUpdatedGroupHasParent();
        void ChangeFocusedNodeToRootNode();
        void AddLastUpdatedGroupToRootNodeAndSelectIt();
        bool IsCurrentOrganizationOperator();
        /// <summary>
        /// Queried separately from IsCurrentOrganizationOperator, so an operator's presence and its
        /// read-write level are two distinct answers.
        /// </summary>
        bool HasCurrentOrganizationOperatorReadWriteAccessLevel();
    }
}
