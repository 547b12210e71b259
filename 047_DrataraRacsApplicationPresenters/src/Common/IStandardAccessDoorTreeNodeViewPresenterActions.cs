/*
 * Extends the access-door node actions with boolean queries about the last updated door, its group
 * and the parent controller, and with void commands that refocus the tree or add that door under
 * the root node.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IStandardAccessDoorTreeNodeViewPresenterActions : IAccessDoorTreeNodeViewPresenterActions
    {
        bool GroupHasChangedOnLastUpdating();
        void ChangeFocusedNodeToLastUpdatedDoor();
        bool LastUpdatedDoorHasGroup();
        void ChangeFocusedNodeToRootNode();
        bool IsParentControllerActive { get; }
        void AddLastUpdatedDoorToRootNodeAndSelectIt();
        /// <summary>
        /// Read-only flag, separate from the queries above.
        /// </summary>
        bool AccessDoorInputFunctionsExist { get; }
    }
}
