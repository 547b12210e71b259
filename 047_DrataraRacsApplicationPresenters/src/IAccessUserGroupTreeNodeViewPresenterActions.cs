/*
 * Group node actions beyond ITreeNodeViewPresenterActions. Three modal add dialogs, for persons,
 * visitors and assets, return AddViewDialogResult, and one credential assign dialog returns
 * AssignViewDialogResult. Most other methods move the focused tree node, either to the last added
 * or updated item or to one of the group's person, visitor or asset child nodes. Boolean checks
 * report on the last update's parent. A read-only IsVisitManagementLicensed flag is also exposed.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserGroupTreeNodeViewPresenterActions: ITreeNodeViewPresenterActions
    {
        AddViewDialogResult ShowModalAddingPersonView();
        AddViewDialogResult ShowModalAddingVisitorView();
        AddViewDialogResult ShowModalAddingAssetView();
        AssignViewDialogResult ShowModalAssigningAccessCredentialView();
        void ShowAssigningError();
        void LogAssigningError();
        bool ParentHasChangedOnLastUpdating();
        void ChangeFocusedNodeToLastUpdatedGroup();
        void ChangeFocusedNodeToLastAddedGroup();
        void ChangeFocusedNodeToLastAddedPerson();
        void ChangeFocusedNodeToLastAddedVisitor();
        void ChangeFocusedNodeToLastAddedAsset();
        void ChangeFocusedNodeToGroupPersonsNode();
        void ChangeFocusedNodeToGroupVisitorsNode();
        void ChangeFocusedNodeToGroupAssetsNode();
        bool LastUpdatedGroupHasParent();
        void AddLastUpdatedGroupToRootNodeAndSelectIt();
        void SetFocusAfterDeletion();
        bool IsVisitManagementLicensed { get; }
        void FocusAccessUserGroupsRootNode();
    }
}
