using System;
using Dratara.Application.Commands;

namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    /// <summary>
    /// The view of one node type of a tree. It acts on the tree's current node: the node the last
    /// event was raised for.
    /// </summary>
    public interface IBaseTreeNodeView : ICommandSource
    {
        ITreeView ParentTreeView { get; }

        IBaseTreeNodeViewEvents EventsHandler { get; set; }

        /// <summary>Raised for the tree to open this node type's context menu.</summary>
        event EventHandler ContextMenuInvoked;

        /// <summary>Raised for the tree to apply a command state to this node type's menu.</summary>
        event EventHandler<SetCommandStateEventArgs> SetCommandStateInvoked;

        dynamic GetNodeId();

        dynamic GetParentNodeId();

        short GetParentNodeType();

        Type GetParentNodeViewType();

        void SetNodeImages(TreeNodeImage[] images);

        void AddChildNodes(TreeNodeData[] nodesData);

        void AddChildNodeAndSelectIt(TreeNodeData nodeData);

        void UpdateNodeView(TreeNodeData nodeData);

        void UpdateNodeData(Type entityType, object id, TreeNodeData nodeData);

        bool IsNodeExist(Type entityType, int entityId);

        void RemoveNode();

        void RemoveChildNodes();

        void Expand();

        void Collapse();

        void CollapseParent();

        bool IsExpanded();

        void SetHasChildren(bool hasChildren);

        void ShowContextMenu();
    }
}
