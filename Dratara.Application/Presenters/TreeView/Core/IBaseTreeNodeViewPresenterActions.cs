/*
 * Lists the presenter's members a node state may call: reading the node and its child nodes,
 * changing the node view, setting and applying command states, the access checks, observer
 * notifications and error reporting. BaseTreeNodeViewPresenter declares it, and the states reach
 * it through BaseActions.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// What the states of a node presenter ask the presenter to do.
    /// </summary>
    public interface IBaseTreeNodeViewPresenterActions
    {
        TreeNodeData NodeData { get; }

        TreeNodeData[] ChildNodesData { get; }

        /// <summary>
        /// The updating state switches on this result; the filling state calls it but does not
        /// check the result.
        /// </summary>
        GetDataFromDatasourceResult GetNodeDataFromDatasource();

        /// <summary>
        /// Only Success makes the filling state replace the child nodes; any other result is an
        /// error.
        /// </summary>
        GetDataFromDatasourceResult GetChildNodesDataFromDatasource();

        void UpdateNodeView();

        void AddChildNodesToView();

        /// <summary>
        /// Adds the child nodes except the one whose Id is the given id.
        /// </summary>
        void AddChildNodesToViewWithoutLastAdded(int lastAddedObjectId);

        void AddChildNodeAndSelectIt();

        void RemoveNodeView();

        void RemoveChildNodesView();

        void Expand();

        void Collapse();

        void CollapseParent();

        bool IsFocusedNodeExpanded();

        void SetNodeHasChildren();

        void ApplyCommandStatesToCommandSource();

        void SetAllCommandsStateCanExecute();

        void SetAllCommandsStateCannotExecute();

        void ShowContextMenu();

        void ShowDocumentView();

        bool IsSelectedEditableNode();

        bool IsSelectedDeletableNode();

        bool IsSelectedAddAbleNode();

        void ReadCurrentOperatorNodeAccessLevel();

        void NotifyEventNewChildNodeAdded();

        void NotifyEventNodeDataUpdated();

        void NotifyEventNodeDataDeleted();

        void NotifyEventChildNodesFilled();

        /// <summary>
        /// The id the last add stored.
        /// </summary>
        int LastAddedObjectId { get; }

        void ShowGettingDataError();

        void LogGettingDataError();

        void ShowAddingError();

        void LogAddingError();

        void ShowEditingError();

        void LogEditingError();

        void ShowDeletingError();

        void LogDeletingError();

        void SetDeleteWithAutoUnlinkFlag(bool deleteWithAutoUnlink);

        bool HasCurrentOperatorSystemAdministratorScope();
    }
}
