/*
 * Implements ITreeView without any UI and keeps only what tests read back. Added child nodes
 * collect in Children, the last node added with selection goes to Selected, and the last error
 * goes to Error. GetCurrentNodeId returns whatever the test put in CurrentNodeId.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Tests
{
    /// <summary>
    /// A tree whose current node is set by the test; it records what the node views do to it.
    /// </summary>
    internal class RecordingTreeView : ITreeView
    {
        public object CurrentNodeId;
        public readonly List<TreeNodeData> Children = new List<TreeNodeData>();
        public TreeNodeData Selected;
        public string Error;

        public ITreeViewEvents EventsHandler { get; set; }
        /// <summary>
        /// The base interface's EventsHandler maps to the typed property; assigning a value that
        /// isn't ITreeViewEvents throws InvalidCastException.
        /// </summary>
        Views.Core.IBaseViewEvents Views.Core.IBaseView.EventsHandler { get => EventsHandler; set => EventsHandler = (ITreeViewEvents)value; }
        public string Caption { get; set; } public object Identifier { get; set; } public System.Drawing.Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        /// <summary>
        /// The other queries answer empty: no node views, no parent, no view type, not expanded, no
        /// node found.
        /// </summary>
        public IBaseTreeNodeView[] GetNodeViews() => new IBaseTreeNodeView[0];
        public void SetNodeImages(TreeNodeImage[] images) { }
        public void AddRootNodes(TreeNodeData[] nodesData) { }
        public void RemoveAllNodes() { }
        public object GetCurrentNodeId() => CurrentNodeId;
        public object GetCurrentNodeParentId() => null;
        public short GetCurrentNodeParentType() => 0;
        public Type GetCurrentNodeParentViewType() => null;

        public Type GetCurrentNodeViewType() => null;
        /// <summary>
        /// Children grows across calls and is emptied only by RemoveCurrentNodeChildren; whichever
        /// node the caller means, all additions land in this one list.
        /// </summary>
        public void AddChildNodes(TreeNodeData[] nodesData) => Children.AddRange(nodesData);
        /// <summary>
        /// Selected keeps the last node added here; AddChildNodes does not change it.
        /// </summary>
        public void AddChildNodeAndSelectIt(TreeNodeData nodeData) { Children.Add(nodeData); Selected = nodeData; }
        public void UpdateCurrentNode(TreeNodeData nodeData) { }
        public void UpdateNodeData(Type entityType, object id, TreeNodeData nodeData) { }
        public void RemoveCurrentNode() { }
        public void RemoveCurrentNodeChildren() => Children.Clear();
        public void ExpandCurrentNode() { }
        public void CollapseCurrentNode() { }
        public bool IsCurrentNodeExpanded() => false;
        public void SetCurrentNodeHasChildren(bool hasChildren) { }
        public void ChangeFocusedNodeToSpecified(Type entityType, object id) { }
        public void ChangeFocusedNodeToSpecified(Type entityType, Func<TreeNodeData, bool> match) { }
        public void ChangeFocusedNodeToSpecifiedView(Type viewType, object id) { }
        public void ChangeFocusedNodeToCurrentNodeParent() { }
        public void SetFocusedNodeHasChildren(bool hasChildren) { }
        public bool IsNodeExist(Type entityType, int entityId) => false;
        public void ExpandFocusedNode() { }
        public void CollapseCurrentNodeParent() { }
        /// <summary>
        /// Only the last message is kept.
        /// </summary>
        public void ShowError(string message) => Error = message;
    }
}
