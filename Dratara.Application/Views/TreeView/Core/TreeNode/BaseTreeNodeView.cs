/*
 * Gives each node type a view that holds no node of its own: every node query and change is
 * forwarded to the shared ITreeView, and most of them act on that tree's current node. A presenter
 * should therefore call them only while it handles an event for that node. Events go the other
 * way: OnExpand, OnSelect and the other handlers pass to the presenter in EventsHandler, or are
 * dropped when none is attached. Command states and context-menu requests are raised as .NET
 * events, for whoever subscribed to act on them.
 */
using System;
using Dratara.Application.Commands;

namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    /// <summary>
    /// Base of the node views: passes the node operations to the tree (for its current node) and
    /// the tree's node events to the presenter attached as EventsHandler.
    /// </summary>
    public abstract class BaseTreeNodeView : IBaseTreeNodeView, IBaseTreeNodeViewEvents
    {
        protected BaseTreeNodeView(ITreeView treeView)
        {
            ParentTreeView = treeView;
        }

        public ITreeView ParentTreeView { get; }

        /// <summary>
        /// Untyped store behind the derived classes' typed EventsHandler properties; a handler of
        /// the wrong type set here makes their getters throw.
        /// </summary>
        public IBaseTreeNodeViewEvents EventsHandler { get; set; }

        public event EventHandler ContextMenuInvoked;

        public event EventHandler<SetCommandStateEventArgs> SetCommandStateInvoked;

        public virtual void SetCommandState(ICommand command, CommandState commandState)
        {
            // With no subscriber the state is silently dropped; each call builds new arguments
            // carrying the command and its state.
            SetCommandStateInvoked?.Invoke(this, new SetCommandStateEventArgs(command, commandState));
        }

        public void ShowContextMenu()
        {
            // Nothing opens when no one has subscribed to ContextMenuInvoked.
            ContextMenuInvoked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returned as dynamic, so the id keeps whatever type the tree stored, and any member use
        /// on it is bound at run time.
        /// </summary>
        public dynamic GetNodeId() => ParentTreeView.GetCurrentNodeId();

        public dynamic GetParentNodeId() => ParentTreeView.GetCurrentNodeParentId();

        public short GetParentNodeType() => ParentTreeView.GetCurrentNodeParentType();

        public Type GetParentNodeViewType() => ParentTreeView.GetCurrentNodeParentViewType();

        public void SetNodeImages(TreeNodeImage[] images) => ParentTreeView.SetNodeImages(images);

        public void AddChildNodes(TreeNodeData[] nodesData) => ParentTreeView.AddChildNodes(nodesData);

        public void AddChildNodeAndSelectIt(TreeNodeData nodeData) => ParentTreeView.AddChildNodeAndSelectIt(nodeData);

        public void UpdateNodeView(TreeNodeData nodeData) => ParentTreeView.UpdateCurrentNode(nodeData);

        /// <summary>
        /// Unlike the current-node methods, this and IsNodeExist find the node by entity type and
        /// id.
        /// </summary>
        public void UpdateNodeData(Type entityType, object id, TreeNodeData nodeData) => ParentTreeView.UpdateNodeData(entityType, id, nodeData);

        public bool IsNodeExist(Type entityType, int entityId) => ParentTreeView.IsNodeExist(entityType, entityId);

        public void RemoveNode() => ParentTreeView.RemoveCurrentNode();

        public void RemoveChildNodes() => ParentTreeView.RemoveCurrentNodeChildren();

        public void Expand() => ParentTreeView.ExpandCurrentNode();

        public void Collapse() => ParentTreeView.CollapseCurrentNode();

        public void CollapseParent() => ParentTreeView.CollapseCurrentNodeParent();

        public bool IsExpanded() => ParentTreeView.IsCurrentNodeExpanded();

        public void SetHasChildren(bool hasChildren) => ParentTreeView.SetCurrentNodeHasChildren(hasChildren);

        /// <summary>
        /// Virtual, so a node type can add its own work before or after passing the event on.
        /// </summary>
        public virtual void OnExpand() => EventsHandler?.OnExpand();

        public virtual void OnCollapse() => EventsHandler?.OnCollapse();

        public virtual void OnSelect() => EventsHandler?.OnSelect();

        public virtual void OnContextMenu() => EventsHandler?.OnContextMenu();

        public virtual void OnOpenDocumentCommand() => EventsHandler?.OnOpenDocumentCommand();
    }
}
