/*
 * Extends the core tree node actions for a door group node with a modal add-door dialog, paired
 * error display and logging, and focus moves after a group or door is added, a group is updated,
 * or a node is deleted.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Domain.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessDoorGroupTreeNodeViewPresenterActions : 
                                  Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterActions
    {
        AddViewDialogResult ShowModalAddingDoorView();
        void ShowAssigningError();
        void LogAssigningError();
        /// <summary>
        /// Reports whether the last update gave the group a different parent; it sits beside the
        /// focus moves that follow an update.
        /// </summary>
        bool ParentHasChangedOnLastUpdating();
        void ChangeFocusedNodeToLastUpdatedGroup();
        void ChangeFocusedNodeToLastAddedGroup();
        void ChangeFocusedNodeToLastAddedDoor();
        bool LastUpdatedGroupHasParent();
        void ChangeFocusedNodeToRootNode();
        /// <summary>
        /// Puts the last updated group under the root node and selects it, an alternative to
        /// refocusing it in place.
        /// </summary>
        void AddLastUpdatedGroupToRootNodeAndSelectIt();
        void SetFocusAfterDeletion();
        bool HasChildren();
    }
}
