/*
 * Lists what a group node presenter does beyond the core actions. It shows the modal add-point
 * dialog, shows and logs assignment errors, and moves focus to the last added or updated group or
 * point, to the root, or to a node after a deletion. It also answers questions about the group's
 * parent and children, and can add the last updated group to the root node and select it.
 */
using Dratara.Application.Presenters.Core;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAutomationPointGroupTreeNodeViewPresenterActions : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterActions
    {
        AddViewDialogResult ShowModalAddingAutomationPointView();
        void ShowAssigningError();
        void LogAssigningError();
        bool ParentHasChangedOnLastUpdating();
        void ChangeFocusedNodeToLastUpdatedGroup();
        void ChangeFocusedNodeToLastAddedGroup();
        void ChangeFocusedNodeToLastAddedPoint();
        bool LastUpdatedGroupHasParent();
        void ChangeFocusedNodeToRootNode();
        void AddLastUpdatedGroupToRootNodeAndSelectIt();
        void SetFocusAfterDeletion();
        bool HasChildren();
    }
}
