using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Presentation.WindowsForms.TreeView.Core
{
    /// <summary>
    /// Base form of the tree views (the navigation trees): a tree of nodes, each showing the data
    /// of one object and belonging to the node view of its kind. What happens to a node (expanded,
    /// collapsed, selected, right-clicked, double-clicked) goes to the events of its node view, with
    /// that node made the current node, on which the presenters then act (its children, its data).
    /// A node whose children are not read yet shows an expand button.
    /// </summary>
    public class TreeView : Dratara.Presentation.WindowsForms.Core.View, ITreeView
    {
        protected TreeList treeList;
        protected TreeListColumn treeListColumnCaption;
        protected BarManager barManager;
        protected ImageList imageList;

        private TreeListNode _currentNode;
        private bool _removing;

        public TreeView()
        {
            imageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            treeList = new TreeList { Name = "treeList", Dock = DockStyle.Fill, StateImageList = imageList };
            treeList.OptionsView.ShowColumns = false;
            treeList.OptionsBehavior.Editable = false;
            treeListColumnCaption = treeList.Columns.AddField(nameof(TreeNodeData.Caption));
            treeListColumnCaption.Visible = true;
            treeList.BeforeExpand += (s, e) => OnNodeEvent(e.Node, v => v.OnExpand());
            treeList.AfterCollapse += (s, e) => OnNodeEvent(e.Node, v => v.OnCollapse());
            treeList.FocusedNodeChanged += (s, e) => OnNodeEvent(e.Node, v => v.OnSelect());
            treeList.MouseUp += TreeListMouseUp;
            treeList.DoubleClick += TreeListDoubleClick;
            treeList.GetStateImage += (s, e) => e.NodeImageIndex = ImageIndexOf(DataOf(e.Node));
            treeList.NodeCellStyle += (s, e) => OnTreeListNodeCellStyle(s, e);
            barManager = new BarManager { Form = this };
            Controls.Add(treeList);
        }

        public new ITreeViewEvents EventsHandler
        {
            get { return (ITreeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #region Node views

        /// <summary>The node views of the tree's kinds of nodes.</summary>
        protected virtual TreeNodes GetTreeNodes()
        {
            return null;
        }

        /// <summary>Whether the nodes' images are the SVG images of the tree's image list.</summary>
        protected virtual bool UseSVGImages()
        {
            return false;
        }

        /// <summary>Sets the tree's bar items to vector icons (when the tree uses SVG images): the bar manager's images first.</summary>
        protected virtual void UpdateItemsIconsToSVG()
        {
        }

        /// <summary>Sets one bar item to its vector icon.</summary>
        protected virtual void CustomUpdateItemsIconsToSVG(BarItem item)
        {
        }

        public IBaseTreeNodeView[] GetNodeViews()
        {
            return GetTreeNodes()?.GetNodes() ?? new IBaseTreeNodeView[0];
        }

        private BaseTreeNodeView NodeViewOf(TreeListNode node)
        {
            var viewType = DataOf(node)?.ViewType;
            return viewType == null ? null : GetTreeNodes()?.GetNode(viewType) as BaseTreeNodeView;
        }

        /// <summary>Makes the node the current one and raises the event on its node view.</summary>
        private void OnNodeEvent(TreeListNode node, Action<BaseTreeNodeView> raise)
        {
            if (_removing || DataOf(node) == null)
            {
                return;
            }
            _currentNode = node;
            var nodeView = NodeViewOf(node);
            if (GetTreeNodes() != null)
            {
                GetTreeNodes().SelectedNode = nodeView;
            }
            if (nodeView != null)
            {
                raise(nodeView);
            }
        }

        private void TreeListMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            var node = treeList.CalcHitInfo(e.Location).Node;
            if (node == null)
            {
                return;
            }
            treeList.FocusedNode = node;
            OnNodeEvent(node, v => v.OnContextMenu());
        }

        private void TreeListDoubleClick(object sender, EventArgs e)
        {
            var node = treeList.FocusedNode;
            if (node != null)
            {
                OnNodeEvent(node, v => v.OnOpenDocumentCommand());
            }
        }

        protected virtual void OnTreeListNodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            var data = DataOf(e.Node);
            if (data == null)
            {
                return;
            }
            if (data.UseFontStyle)
            {
                e.Appearance.Font = new Font(e.Appearance.Font ?? treeList.Font, data.FontStyle);
            }
            if (data.UseForeColor)
            {
                e.Appearance.ForeColor = e.Node.Focused && data.UseFocusedForeColor ? data.FocusedForeColor : data.ForeColor;
            }
            if (data.UseBackColor)
            {
                e.Appearance.BackColor = data.BackColor;
            }
        }

        #endregion

        #region Nodes

        private static TreeNodeData DataOf(TreeListNode node)
        {
            return node?.Tag as TreeNodeData;
        }

        private TreeListNode AddNode(TreeNodeData data, TreeListNode parent)
        {
            var node = treeList.AppendNode(data, parent, data);
            SetHasChildren(node, data.ChildNodesCount > 0);
            return node;
        }

        /// <summary>A node with children not read yet holds one marker child (without a tag: the views style every tagged node as a node of data), which gives it its expand button.</summary>
        private void SetHasChildren(TreeListNode node, bool hasChildren)
        {
            if (node == null)
            {
                return;
            }
            if (hasChildren && node.Nodes.Count == 0)
            {
                treeList.AppendNode(null, node, null);
            }
            else if (!hasChildren)
            {
                foreach (var marker in node.Nodes.Where(n => n.Tag == null).ToList())
                {
                    treeList.DeleteNode(marker);
                }
            }
        }

        private IEnumerable<TreeListNode> AllNodes()
        {
            return treeList.NodesIterator.All.Where(n => DataOf(n) != null);
        }

        private static bool IdEquals(object a, object b)
        {
            if (Equals(a, b))
            {
                return true;
            }
            return a is IConvertible && b is IConvertible && !(a is string) && !(b is string)
                   && Convert.ToDecimal(a) == Convert.ToDecimal(b);
        }

        private TreeListNode FindNode(Type entityType, object id)
        {
            return AllNodes().FirstOrDefault(n => entityType.IsInstanceOfType(DataOf(n).Entity) && IdEquals(DataOf(n).Id, id));
        }

        /// <summary>The first node (searching the nodes and their children) shown by the node view of that type.</summary>
        protected TreeListNode FindTreeListNodeByViewType(Type viewType, TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                if (DataOf(node)?.ViewType == viewType)
                {
                    return node;
                }
                var found = FindTreeListNodeByViewType(viewType, node.Nodes);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>The node of that node view type and identifier.</summary>
        protected TreeListNode FindTreeListNodeByViewTypeAndKey(Type viewType, object key)
        {
            return AllNodes().FirstOrDefault(n => DataOf(n).ViewType == viewType && IdEquals(DataOf(n).Id, key));
        }

        /// <summary>The node of that node view type and identifier among these nodes and their children.</summary>
        protected TreeListNode FindTreeListNodeByViewTypeAndKey(Type viewType, object key, TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                if (DataOf(node)?.ViewType == viewType && IdEquals(DataOf(node).Id, key))
                {
                    return node;
                }
                var found = FindTreeListNodeByViewTypeAndKey(viewType, key, node.Nodes);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public void SetNodeImages(TreeNodeImage[] images)
        {
            foreach (var image in images ?? new TreeNodeImage[0])
            {
                if (image?.Key != null && image.Image != null && !imageList.Images.ContainsKey(image.Key))
                {
                    imageList.Images.Add(image.Key, image.Image);
                }
            }
        }

        private int ImageIndexOf(TreeNodeData data)
        {
            if (data?.ImageKey == null)
            {
                return -1;
            }
            if (UseSVGImages() && treeList.SelectImageList is SvgImageCollection svgImages)
            {
                return svgImages.IndexOf(data.ImageKey);
            }
            return imageList.Images.IndexOfKey(data.ImageKey);
        }

        public void AddRootNodes(TreeNodeData[] nodesData)
        {
            treeList.BeginUpdate();
            foreach (var data in nodesData ?? new TreeNodeData[0])
            {
                AddNode(data, null);
            }
            treeList.EndUpdate();
        }

        public void RemoveAllNodes()
        {
            _currentNode = null;
            treeList.ClearNodes();
        }

        public object GetCurrentNodeId()
        {
            return DataOf(_currentNode)?.Id;
        }

        public Type GetCurrentNodeViewType()
        {
            return DataOf(_currentNode)?.ViewType;
        }

        public object GetCurrentNodeParentId()
        {
            return DataOf(_currentNode)?.ParentIdentity ?? DataOf(_currentNode?.ParentNode)?.Id;
        }

        public short GetCurrentNodeParentType()
        {
            return DataOf(_currentNode)?.ParentType ?? 0;
        }

        public Type GetCurrentNodeParentViewType()
        {
            return DataOf(_currentNode?.ParentNode)?.ViewType;
        }

        /// <summary>Adds the nodes under the current node (in place of its marker).</summary>
        public void AddChildNodes(TreeNodeData[] nodesData)
        {
            if (_currentNode == null)
            {
                AddRootNodes(nodesData);
                return;
            }
            treeList.BeginUpdate();
            SetHasChildren(_currentNode, false);
            foreach (var data in nodesData ?? new TreeNodeData[0])
            {
                // a node of data the folder holds already (added as it was told of the data before it read them) stays one
                if (data.Id == null || !_currentNode.Nodes.Any(n => DataOf(n)?.ViewType == data.ViewType && IdEquals(DataOf(n).Id, data.Id)))
                {
                    AddNode(data, _currentNode);
                }
            }
            treeList.EndUpdate();
        }

        /// <summary>Selects the node of the data under the current node, added there unless the node holds it already.</summary>
        public void AddChildNodeAndSelectIt(TreeNodeData nodeData)
        {
            var parent = _currentNode;
            var node = (parent?.Nodes ?? treeList.Nodes).FirstOrDefault(n => DataOf(n)?.ViewType == nodeData.ViewType && IdEquals(DataOf(n).Id, nodeData.Id));
            if (node != null)
            {
                treeList.FocusedNode = node;
                return;
            }
            SetHasChildren(parent, false);
            node = AddNode(nodeData, parent);
            if (parent != null)
            {
                parent.Expanded = true;
                // a node expanded for the first time read its children again: the node of the data is one of them
                node = parent.Nodes.FirstOrDefault(n => n == node)
                       ?? parent.Nodes.FirstOrDefault(n => DataOf(n)?.ViewType == nodeData.ViewType && IdEquals(DataOf(n).Id, nodeData.Id)) ?? node;
            }
            treeList.FocusedNode = node;
        }

        public void UpdateCurrentNode(TreeNodeData nodeData)
        {
            ReplaceData(_currentNode, nodeData);
        }

        public void UpdateNodeData(Type entityType, object id, TreeNodeData nodeData)
        {
            // The system monitors tell their observers on a timer's thread: the node changes on the tree's own thread
            // (changed on the timer's, it was measured and drawn in libgdiplus beside the UI thread, which corrupted
            // the native heap now and then).
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => { if (!IsDisposed) UpdateNodeData(entityType, id, nodeData); }));
                return;
            }
            ReplaceData(FindNode(entityType, id), nodeData);
        }

        /// <summary>The node shows the new data in place (its children stay).</summary>
        private void ReplaceData(TreeListNode node, TreeNodeData nodeData)
        {
            if (node == null || nodeData == null)
            {
                return;
            }
            node.Tag = nodeData;
            node.SetValue(treeListColumnCaption, nodeData.Caption);
            node.StateImageIndex = ImageIndexOf(nodeData);
            if (!node.Nodes.Any(n => DataOf(n) != null))
            {
                SetHasChildren(node, nodeData.ChildNodesCount > 0);
            }
        }

        public void RemoveCurrentNode()
        {
            var node = _currentNode;
            _currentNode = node?.ParentNode;
            // the focus moved to the folder, the removal's collapse and any focus it moves are no node events (the
            // folder's presenter, a group's of a subgroup, may be the removed node's, still removing it)
            _removing = true;
            try
            {
                if (_currentNode != null && treeList.FocusedNode == node)
                {
                    // the folder is focused before its node goes (else the tree focuses a sibling, whose presenter of
                    // the same kind is asked to select while it still deletes)
                    treeList.FocusedNode = _currentNode;
                }
                treeList.DeleteNode(node);
            }
            finally
            {
                _removing = false;
            }
        }

        public void RemoveCurrentNodeChildren()
        {
            if (_currentNode == null)
            {
                return;
            }
            foreach (var child in _currentNode.Nodes.ToList())
            {
                treeList.DeleteNode(child);
            }
        }

        public void ExpandCurrentNode()
        {
            if (_currentNode != null)
            {
                _currentNode.Expanded = true;
            }
        }

        public void CollapseCurrentNode()
        {
            if (_currentNode != null)
            {
                _currentNode.Expanded = false;
            }
        }

        public void CollapseCurrentNodeParent()
        {
            if (_currentNode?.ParentNode != null)
            {
                _currentNode.ParentNode.Expanded = false;
            }
        }

        public bool IsCurrentNodeExpanded()
        {
            return _currentNode?.Expanded ?? false;
        }

        public void SetCurrentNodeHasChildren(bool hasChildren)
        {
            SetHasChildren(_currentNode, hasChildren);
        }

        public void SetFocusedNodeHasChildren(bool hasChildren)
        {
            SetHasChildren(treeList.FocusedNode, hasChildren);
        }

        public void ChangeFocusedNodeToSpecified(Type entityType, object id)
        {
            var node = FindNode(entityType, id);
            if (node != null)
            {
                treeList.FocusedNode = node;
            }
        }

        public void ChangeFocusedNodeToSpecified(Type entityType, Func<TreeNodeData, bool> match)
        {
            var node = AllNodes().FirstOrDefault(n => entityType.IsInstanceOfType(DataOf(n).Entity) && match(DataOf(n)));
            if (node != null)
            {
                treeList.FocusedNode = node;
            }
        }

        public void ChangeFocusedNodeToSpecifiedView(Type viewType, object id)
        {
            var node = FindTreeListNodeByViewTypeAndKey(viewType, id);
            if (node != null)
            {
                treeList.FocusedNode = node;
            }
        }

        public void ChangeFocusedNodeToCurrentNodeParent()
        {
            if (_currentNode?.ParentNode != null)
            {
                treeList.FocusedNode = _currentNode.ParentNode;
            }
        }

        public bool IsNodeExist(Type entityType, int entityId)
        {
            return FindNode(entityType, entityId) != null;
        }

        public void ExpandFocusedNode()
        {
            if (treeList.FocusedNode != null)
            {
                treeList.FocusedNode.Expanded = true;
            }
        }

        public void CollapseFocusedNode()
        {
            if (treeList.FocusedNode != null)
            {
                treeList.FocusedNode.Expanded = false;
            }
        }

        #endregion

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            if (UseSVGImages())
            {
                UpdateItemsIconsToSVG();
                foreach (BarItem item in barManager.Items)
                {
                    CustomUpdateItemsIconsToSVG(item);
                }
            }
            EventsHandler?.OnViewLoaded();
        }

        /// <summary>The tree is read again.</summary>
        public virtual void OnRefreshCommand()
        {
            EventsHandler?.OnRefreshCommand();
        }
    }
}
