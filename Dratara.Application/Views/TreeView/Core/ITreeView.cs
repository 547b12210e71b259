using System;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Core
{
    /// <summary>
    /// A tree of nodes, each shown by the node view its TreeNodeData names. Node operations act on
    /// the current node: the node an event was raised for (expanded, focused, clicked).
    /// </summary>
    public interface ITreeView : IView
    {
        new ITreeViewEvents EventsHandler { get; set; }

        IBaseTreeNodeView[] GetNodeViews();

        void SetNodeImages(TreeNodeImage[] images);

        void AddRootNodes(TreeNodeData[] nodesData);

        void RemoveAllNodes();

        object GetCurrentNodeId();

        /// <summary>The node view type of the current node (null when none).</summary>
        Type GetCurrentNodeViewType();

        object GetCurrentNodeParentId();

        short GetCurrentNodeParentType();

        Type GetCurrentNodeParentViewType();

        void AddChildNodes(TreeNodeData[] nodesData);

        void AddChildNodeAndSelectIt(TreeNodeData nodeData);

        void UpdateCurrentNode(TreeNodeData nodeData);

        void UpdateNodeData(Type entityType, object id, TreeNodeData nodeData);

        void RemoveCurrentNode();

        void RemoveCurrentNodeChildren();

        void ExpandCurrentNode();

        void CollapseCurrentNode();

        bool IsCurrentNodeExpanded();

        void SetCurrentNodeHasChildren(bool hasChildren);

        void ChangeFocusedNodeToSpecified(Type entityType, object id);

        /// <summary>Focuses the first node of that entity type whose data matches.</summary>
        void ChangeFocusedNodeToSpecified(Type entityType, Func<TreeNodeData, bool> match);

        void ChangeFocusedNodeToSpecifiedView(Type viewType, object id);

        void ChangeFocusedNodeToCurrentNodeParent();

        void SetFocusedNodeHasChildren(bool hasChildren);

        bool IsNodeExist(Type entityType, int entityId);

        void ExpandFocusedNode();

        void CollapseCurrentNodeParent();

        void ShowError(string message);
    }
}
