using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Provides a definition of supported operations of a tree node view representing a FullAccessDoor.
    /// </summary>
    public interface IFullAccessDoorTreeNodeViewPresenterActions : IAccessDoorTreeNodeViewPresenterActions
    {
        /// <summary>
        /// Determines if group has changed during last update operation.
        /// </summary>
        /// <returns>true of the group has changed, otherwise false</returns>
        bool GroupHasChangedOnLastUpdating();

        /// <summary>
        /// Changes the focus to the last updated door, which is represented by this view.
        /// </summary>
        void ChangeFocusedNodeToLastUpdatedDoor();

        /// <summary>
        /// Determines if last updated door has an assigned group.
        /// </summary>
        /// <returns>true if last updated door has an assigned group, otherwise false</returns>
        bool LastUpdatedDoorHasGroup();

        /// <summary>
        /// Changes the focus to the root node.
        /// </summary>
        void ChangeFocusedNodeToRootNode();

        /// <summary>
        /// Determines if parent controller is currently active.
        /// </summary>
        bool IsParentControllerActive { get; }

        /// <summary>
        /// Adds the last updated door to the root node and selects it.
        /// </summary>
        void AddLastUpdatedDoorToRootNodeAndSelectIt();

        /// <summary>
        /// Determines if the parent controller has access door input functions.
        /// </summary>
        bool AccessDoorInputFunctionsExist { get; }
    }
}
