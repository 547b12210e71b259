/*
 * Declares the actions for a Hire virtual terminal node. They cover a modal dialog that adds a
 * virtual controller function key and showing and logging its error. They also cover moving focus
 * to the newly added key and marking the node as having children.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IHireVirtualTerminalTreeNodeViewPresenterActions
        : ITreeNodeViewPresenterActions
    {
        /// <summary>
        /// Returns the AddViewDialogResult of the add-function-key dialog.
        /// </summary>
        AddViewDialogResult ShowModalAddingVirtualControllerFunctionKeyView();
        void ShowAddingVirtualControllerFunctionKeyError();
        void LogAddingVirtualControllerFunctionKeyError();
        void ChangeFocusedNodeToLastAddedVirtualControllerFunctionKey();
        void SetNodeHasChildren();
    }
}
