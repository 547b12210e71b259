/*
 * Declares the actions for the full root automation points node. It merges the access controller
 * action set with the root action set. It adds a modal dialog for creating an automation point
 * group. It also adds checks, focus moves and selection for the most recently added group or
 * automation point.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterActions
        : IRootAccessControllerAutomationPointsTreeNodeViewPresenterActions
        , IRootTreeNodeViewPresenterActions
    {
        /// <summary>
        /// Opens the modal add-group dialog and returns its AddViewDialogResult.
        /// </summary>
        AddViewDialogResult ShowModalAddingAutomationPointGroupView();
        /// <summary>
        /// Tells whether the last added group sits under a parent group.
        /// </summary>
        bool LastAddedGroupHasParent();
        void ChangeFocusedNodeToLastAddedGroup();
        void SelectLastAddedGroup();
        /// <summary>
        /// The same parent check, for the last added automation point and its group.
        /// </summary>
        bool LastAddedAutomationPointHasGroup();
        void ChangeFocusedNodeToLastAddedAutomationPoint();
        void SelectLastAddedAutomationPoint();
    }
}
