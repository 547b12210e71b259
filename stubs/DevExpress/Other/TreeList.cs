// Stand-in for DevExpress.XtraTreeList (control suite 22.2): TreeList with its columns and nodes, on a
// TreeView. Nodes come from a data source (KeyFieldName / ParentFieldName) or from AppendNode; each
// node shows its first visible column's text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum TreeListAnimationType { Default, NeverAnimate, AnimateAllContent, AnimateFocusedNode, AllAnimations }
    public enum NodeCheckBoxStyle { Default, Check, Radio }
    public enum DefaultNodeCheckBoxStyle { Default, Check, Radio }
    public enum HitInfoType { None, Cell, Row, Column, Button, StateImage, SelectImage, Empty, CheckBox }

    public class NodeEventArgs : EventArgs { public NodeEventArgs(TreeListNode node) { Node = node; } public TreeListNode Node { get; } }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public class FocusedNodeChangedEventArgs : NodeEventArgs { public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; } public TreeListNode OldNode { get; } }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public class BeforeExpandEventArgs : NodeEventArgs { public BeforeExpandEventArgs(TreeListNode node) : base(node) { } public bool CanExpand { get; set; } = true; }
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);
    public class CheckNodeEventArgs : NodeEventArgs { public CheckNodeEventArgs(TreeListNode node, CheckState prev, CheckState state) : base(node) { PrevState = prev; State = state; } public CheckState PrevState { get; } public CheckState State { get; set; } public bool CanCheck { get; set; } = true; }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);
    public class GetStateImageEventArgs : NodeEventArgs { public GetStateImageEventArgs(TreeListNode node) : base(node) { } public int NodeImageIndex { get; set; } = -1; }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs { public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) : base(node) { Column = column; Appearance = appearance; } public TreeListColumn Column { get; } public AppearanceObject Appearance { get; } }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
    public class CustomDrawNodeCheckBoxEventArgs : EventArgs { public DevExpress.Utils.Drawing.ObjectInfoArgs ObjectArgs { get; set; } = new DevExpress.Utils.Drawing.ObjectInfoArgs(); public TreeListNode Node { get; set; } public bool Handled { get; set; } public Rectangle Bounds { get; set; } public DevExpress.Utils.Drawing.GraphicsCache Cache { get; set; } public Graphics Graphics => Cache?.Graphics; }
    public delegate void CustomDrawNodeCheckBoxEventHandler(object sender, CustomDrawNodeCheckBoxEventArgs e);
    public class TreeListCustomColumnDataEventArgs : EventArgs { public TreeListCustomColumnDataEventArgs(TreeListColumn column, TreeListNode node, object row, bool isGetData) { Column = column; Node = node; Row = row; IsGetData = isGetData; } public TreeListColumn Column { get; } public TreeListNode Node { get; } public object Row { get; } public bool IsGetData { get; } public bool IsSetData => !IsGetData; public object Value { get; set; } }
    public delegate void CustomColumnDataEventHandler(object sender, TreeListCustomColumnDataEventArgs e);
    public class PopupMenuShowingEventArgs : EventArgs { public PopupMenuShowingEventArgs(DevExpress.XtraTreeList.Menu.TreeListMenu menu, Point point) { Menu = menu; Point = point; } public DevExpress.XtraTreeList.Menu.TreeListMenu Menu { get; } public Point Point { get; } public bool Allow { get; set; } = true; public TreeListHitInfo HitInfo { get; set; } }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public class CellValueChangedEventArgs : NodeEventArgs { public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node) { Column = column; Value = value; } public TreeListColumn Column { get; } public object Value { get; } }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public enum NodeChangeTypeEnum { Add, Remove, CheckedState, Expanded, Tag, User1 }
    public class NodeChangedEventArgs : NodeEventArgs { public NodeChangedEventArgs(TreeListNode node, NodeChangeTypeEnum changeType) : base(node) { ChangeType = changeType; } public NodeChangeTypeEnum ChangeType { get; } }
    public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);
    public class GetCustomNodeCellEditEventArgs : NodeEventArgs { public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column) : base(node) { Column = column; } public TreeListColumn Column { get; } public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; } }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);
    public class CompareNodeValuesEventArgs : EventArgs { public CompareNodeValuesEventArgs(TreeListNode node1, TreeListNode node2, TreeListColumn column) { Node1 = node1; Node2 = node2; Column = column; } public TreeListNode Node1 { get; } public TreeListNode Node2 { get; } public TreeListColumn Column { get; } public int Result { get; set; } }
    public delegate void CompareNodeValuesEventHandler(object sender, CompareNodeValuesEventArgs e);
    public class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public HitInfoType HitInfoType { get; set; }
        public Point MousePoint { get; set; }
        public bool InRow => Node != null;
        public bool InRowCell => Node != null && Column != null;
    }

    public class TreeListOptionsView { public bool ShowVertLines { get; set; } = true; public bool ShowHorzLines { get; set; } = true; public bool ShowColumns { get; set; } = true; public bool ShowIndicator { get; set; } = true; public DrawFocusRectStyle FocusRectStyle { get; set; } public ShowFilterPanelMode ShowFilterPanelMode { get; set; } public DefaultBoolean ShowTreeLines { get; set; } public bool ShowAutoFilterRow { get; set; } public NodeCheckBoxStyle RootCheckBoxStyle { get; set; } public TreeListAnimationType AnimationType { get; set; } public bool ShowCheckBoxes { get; set; } public bool ShowRoot { get; set; } = true; public bool AutoWidth { get; set; } = true; public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; } }
    public class TreeListOptionsSelection { public DefaultBoolean EnableAppearanceHotTrackedRow { get; set; } public bool EnableAppearanceFocusedCell { get; set; } = true; public bool EnableAppearanceFocusedRow { get; set; } = true; public bool MultiSelect { get; set; } }
    public class TreeListOptionsMenu { public bool EnableFooterMenu { get; set; } = true; public bool ShowExpandCollapseItems { get; set; } = true; public bool ShowAutoFilterRowItem { get; set; } = true; public bool EnableColumnMenu { get; set; } = true; public bool EnableNodeMenu { get; set; } = true; }
    public class TreeListOptionsFind { public bool ExpandNodesOnIncrementalSearch { get; set; } public bool AlwaysVisible { get; set; } public bool AllowFindPanel { get; set; } = true; }
    public class TreeListOptionsPrint { public bool PrintVertLines { get; set; } = true; public bool PrintHorzLines { get; set; } = true; }
    public class TreeListOptionsBehavior { public bool SmartMouseHover { get; set; } public bool ResizeNodes { get; set; } = true; public bool CloseEditorOnLostFocus { get; set; } = true; public bool AutoSelectAllInEditor { get; set; } = true; public bool AutoNodeHeight { get; set; } = true; public bool AutoChangeParent { get; set; } = true; public bool AllowExpandOnDblClick { get; set; } = true; public bool Editable { get; set; } = true; public bool ReadOnly { get; set; } public bool PopulateServiceColumns { get; set; } public bool AllowRecursiveNodeChecking { get; set; } }
    public class TreeListOptionsCustomization { public bool AllowColumnMoving { get; set; } = true; public bool AllowColumnResizing { get; set; } = true; public bool AllowSort { get; set; } = true; public bool AllowFilter { get; set; } = true; public bool AllowQuickHideColumns { get; set; } = true; }
    public class TreeListOptionsFilter { public bool ExpandNodesOnFiltering { get; set; } public bool AllowFilterEditor { get; set; } = true; }
    public class TreeListAppearanceCollection { public AppearanceObject FocusedCell { get; } = new AppearanceObject(); public AppearanceObject FocusedRow { get; } = new AppearanceObject(); public AppearanceObject SelectedRow { get; } = new AppearanceObject(); public AppearanceObject Row { get; } = new AppearanceObject(); public AppearanceObject HideSelectionRow { get; } = new AppearanceObject(); public AppearanceObject HeaderPanel { get; } = new AppearanceObject(); public AppearanceObject Empty { get; } = new AppearanceObject(); public AppearanceObject EvenRow { get; } = new AppearanceObject(); public AppearanceObject OddRow { get; } = new AppearanceObject(); }

    public class TreeListNodesIterator
    {
        readonly TreeList tree;
        internal TreeListNodesIterator(TreeList tree) { this.tree = tree; }
        public IEnumerable<TreeListNode> All => Walk(tree.Nodes);
        static IEnumerable<TreeListNode> Walk(TreeListNodes nodes) { foreach (TreeListNode n in nodes) { yield return n; foreach (var c in Walk(n.Nodes)) yield return c; } }
        public void DoOperation(Action<TreeListNode> action) { foreach (var n in All.ToList()) action(n); }
        public void DoOperation(DevExpress.XtraTreeList.Nodes.Operations.TreeListOperation operation) { foreach (var n in All.ToList()) operation.Execute(n); }
    }

    /// <summary>A tree of nodes with column values, shown as a TreeView.</summary>
    public class TreeList : DevExpress.XtraEditors.BaseControl
    {
        readonly TreeView view;
        object dataSource;
        bool syncing;
        internal bool removing; // a node taken out (the TreeView collapses it then) raises no collapse
        int unboundLoad;
        bool dragging; // a drag from the tree runs: its mouse moves are the drag's, not the tree's

        public TreeList()
        {
            view = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = System.Windows.Forms.BorderStyle.None, FullRowSelect = true };
            view.AfterSelect += (s, e) => { if (!syncing) FocusedNode = e.Node?.Tag as TreeListNode; };
            view.BeforeExpand += (s, e) => { if (e.Node.Tag is TreeListNode n) { var args = new BeforeExpandEventArgs(n); BeforeExpand?.Invoke(this, args); e.Cancel = !args.CanExpand; } };
            view.AfterExpand += (s, e) => { if (e.Node.Tag is TreeListNode n) { n.ExpandedSilently(true); AfterExpand?.Invoke(this, new NodeEventArgs(n)); } };
            view.AfterCollapse += (s, e) => { if (!removing && e.Node.Tag is TreeListNode n) { n.ExpandedSilently(false); AfterCollapse?.Invoke(this, new NodeEventArgs(n)); } };
            view.BeforeCheck += (s, e) => { if (!syncing && e.Node.Tag is TreeListNode n) { var args = new CheckNodeEventArgs(n, n.CheckState, e.Node.Checked ? CheckState.Unchecked : CheckState.Checked); BeforeCheckNode?.Invoke(this, args); e.Cancel = !args.CanCheck; } };
            view.AfterCheck += (s, e) => { if (!syncing && e.Node.Tag is TreeListNode n) { n.CheckStateSilently(e.Node.Checked ? CheckState.Checked : CheckState.Unchecked); AfterCheckNode?.Invoke(this, new NodeEventArgs(n)); RaiseNodeChanged(n, NodeChangeTypeEnum.CheckedState); if (OptionsBehavior.AllowRecursiveNodeChecking) CheckRecursively(n); } };
            view.AfterLabelEdit += (s, e) => { view.LabelEdit = false; if (e.Label != null && e.Node.Tag is TreeListNode n) { var args = new DevExpress.XtraGrid.Views.Base.BaseContainerValidateEditorEventArgs(e.Label); ValidatingEditor?.Invoke(this, args); if (args.Valid && FocusedColumn != null) n.SetValue(FocusedColumn, args.Value); e.CancelEdit = true; e.Node.Text = NodeText(n); } };
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.MouseUp += (s, e) => { OnMouseUp(e); if (e.Button == MouseButtons.Right) ShowMenu(e.Location); };
            view.MouseMove += (s, e) => { if (!dragging) OnMouseMove(e); };
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.Click += (s, e) => OnClick(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.ItemDrag += (s, e) => OnItemDrag(e);
            Controls.Add(view);
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            NodesIterator = new TreeListNodesIterator(this);
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeExpandEventHandler BeforeExpand;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterCheckNode;
        public event GetStateImageEventHandler GetStateImage;
        /// <summary>
        /// In this stub, GetSelectImage, CustomDrawNodeCheckBox, CustomNodeCellEdit and
        /// CompareNodeValues are never raised, so their handlers never run. DevExpress's TreeList
        /// raises them while painting, choosing a cell editor and sorting.
        /// </summary>
        public event GetStateImageEventHandler GetSelectImage;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CustomDrawNodeCheckBoxEventHandler CustomDrawNodeCheckBox;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler SelectionChanged;
        public event NodeChangedEventHandler NodeChanged;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event CompareNodeValuesEventHandler CompareNodeValues;
        public event CancelEventHandler ShowingEditor;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        /// <summary>A node checked by the user checks its child nodes alike; its parents become checked, unchecked or indeterminate from their children.</summary>
        void CheckRecursively(TreeListNode node)
        {
            foreach (var child in node.Nodes) { child.CheckState = node.CheckState; CheckRecursively(child); }
            for (var parent = node.ParentNode; parent != null; parent = parent.ParentNode)
                parent.CheckState = parent.Nodes.All(c => c.CheckState == CheckState.Checked) ? CheckState.Checked : parent.Nodes.All(c => c.CheckState == CheckState.Unchecked) ? CheckState.Unchecked : CheckState.Indeterminate;
        }
        internal void RaiseNodeChanged(TreeListNode node, NodeChangeTypeEnum changeType) => NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, changeType));
        /// <summary>Edits the focused node's text in place, unless a ShowingEditor handler cancels; the edited text is validated and stored in the focused column.</summary>
        public void ShowEditor()
        {
            if (FocusedNode?.ViewNode == null) return;
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            if (args.Cancel) return;
            view.LabelEdit = true;
            FocusedNode.ViewNode.BeginEdit();
        }

        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public Rectangle CustomizationFormBounds { get; set; }
        public List<TreeListNode> GetAllCheckedNodes() => NodesIterator.All.Where(n => n.Checked).ToList();
        public TreeListNodesIterator NodesIterator { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; } = 0;
        public string DataMember { get; set; }
        public object StateImageList { get; set; }
        public object SelectImageList { get; set; }
        /// <summary>
        /// Only OptionsView.ShowCheckBoxes, OptionsView.CheckBoxStyle and
        /// OptionsBehavior.AllowRecursiveNodeChecking have any effect in this stub. The other
        /// options, the appearances and the format conditions are only stored, while DevExpress's
        /// TreeList applies them.
        /// </summary>
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public TreeListColumn FocusedColumn { get; set; }
        public int AllNodesCount => NodesIterator.All.Count();
        public DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatConditionCollection FormatConditions { get; } = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatConditionCollection();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public DevExpress.XtraTreeList.ViewInfo.TreeListViewInfo ViewInfo => new DevExpress.XtraTreeList.ViewInfo.TreeListViewInfo(this);
        public object GetFocusedRow() => focused?.Row;
        public object GetRow(int nodeId) => FindNodeByID(nodeId)?.Row;
        /// <summary>
        /// Selection holds at most the focused node, whatever OptionsSelection.MultiSelect says, so
        /// DeleteSelectedNodes removes only that node. With multi-select on, DevExpress's TreeList
        /// keeps every selected node.
        /// </summary>
        public IList<TreeListNode> Selection => FocusedNode == null ? new List<TreeListNode>() : new List<TreeListNode> { FocusedNode };

        public object DataSource { get => dataSource; set { dataSource = value; LoadFromDataSource(); } }

        TreeListNode focused;
        public TreeListNode FocusedNode
        {
            get => focused;
            set
            {
                if (focused == value) return;
                var old = focused;
                focused = value;
                syncing = true;
                // a node taken out of the tree (its view node gone with it) is no view node to select; one inside a collapsed
                // folder is focused as it is: the TreeView would expand the folder, which reads its children anew
                try { view.SelectedNode = value?.ViewNode?.TreeView == view && InExpandedFolders(value.ViewNode) ? value.ViewNode : null; } finally { syncing = false; }
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        static bool InExpandedFolders(TreeNode node)
        {
            for (var parent = node.Parent; parent != null; parent = parent.Parent) if (!parent.IsExpanded) return false;
            return true;
        }

        public void RefreshDataSource() => LoadFromDataSource();
        /// <summary>Repaints the tree, reading its data source anew first when asked.</summary>
        public void Refresh(bool reloadData) { if (reloadData) RefreshDataSource(); Refresh(); }
        public void BeginUnboundLoad() { unboundLoad++; view.BeginUpdate(); }
        public void EndUnboundLoad() { if (unboundLoad > 0) unboundLoad--; view.EndUpdate(); }
        public void BeginUpdate() => view.BeginUpdate();
        public void EndUpdate() => view.EndUpdate();
        public void ClearNodes() { Nodes.Clear(); }
        public void ExpandAll() => view.ExpandAll();
        public void CollapseAll() => view.CollapseAll();
        /// <summary>
        /// This does nothing here, so column widths stay as set. DevExpress's TreeList resizes each
        /// column to fit its content.
        /// </summary>
        public void BestFitColumns() { }
        public void PopulateColumns() { Columns.Clear(); foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(dataSource)) Columns.AddField(p.Name).Visible = true; }
        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;
        public void MakeNodeVisible(TreeListNode node) => node?.ViewNode?.EnsureVisible();
        public void SelectNode(TreeListNode node) => FocusedNode = node;

        /// <summary>Adds a node with values for the columns (in their order) under a parent (null: a root node).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) => AppendNode(nodeData, parentNode, null);
        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId));
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var node = new TreeListNode(this) { Tag = tag };
            if (nodeData is object[] values) for (int i = 0; i < values.Length && i < Columns.Count; i++) node.SetValueSilently(Columns[i], values[i]);
            else if (nodeData != null) node.Row = nodeData;
            (parentNode?.Nodes ?? Nodes).Add(node);
            return node;
        }
        public TreeListNode FindNodeByID(int id) => NodesIterator.All.FirstOrDefault(n => n.Id == id);
        public TreeListNode FindNodeByKeyID(object key) => NodesIterator.All.FirstOrDefault(n => Equals(n.GetValue(KeyFieldName), key));
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) => NodesIterator.All.FirstOrDefault(n => Equals(n.GetValue(fieldName), value));
        public object GetDataRecordByNode(TreeListNode node) => node?.Row;
        public TreeListNode GetNodeAt(Point point) => view.GetNodeAt(point)?.Tag as TreeListNode;
        public TreeListNode GetNodeAt(int x, int y) => GetNodeAt(new Point(x, y));
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var node = GetNodeAt(point);
            // Any hit on a node counts as Cell with the first visible column, whatever the point's
            // x. DevExpress's TreeList finds the actual column and element under the point, such
            // as an expand button, a check box or an image.
            return new TreeListHitInfo { Node = node, Column = node == null ? null : Columns.FirstOrDefault(c => c.Visible), HitInfoType = node == null ? HitInfoType.Empty : HitInfoType.Cell, MousePoint = point };
        }
        public void DeleteNode(TreeListNode node) => node?.ParentCollection?.Remove(node);
        public void DeleteSelectedNodes() => DeleteNode(FocusedNode);
        public object GetNodeValue(TreeListNode node, TreeListColumn column) => node?.GetValue(column);
        public void SetNodeValue(TreeListNode node, TreeListColumn column, object value) => node?.SetValue(column, value);

        void LoadFromDataSource()
        {
            view.BeginUpdate();
            try
            {
                Nodes.Clear();
                var rows = ListBindingHelper.GetList(dataSource) as IEnumerable;
                if (rows == null) return;
                var list = rows.Cast<object>().ToList();
                if (Columns.Count == 0) PopulateColumns();
                var byKey = new Dictionary<object, TreeListNode>();
                var nodes = new List<TreeListNode>();
                foreach (var row in list)
                {
                    var node = new TreeListNode(this) { Row = row };
                    nodes.Add(node);
                    var key = node.GetValue(KeyFieldName);
                    if (key != null && !byKey.ContainsKey(key)) byKey[key] = node;
                }
                foreach (var node in nodes)
                {
                    var parentKey = node.GetValue(ParentFieldName);
                    if (parentKey != null && byKey.TryGetValue(parentKey, out var parent) && parent != node) parent.Nodes.Add(node);
                    else Nodes.Add(node);
                }
            }
            finally { view.EndUpdate(); }
            FocusedNode = Nodes.FirstNode;
        }

        internal TreeView View => view;
        /// <summary>
        /// Each node shows the text of one column only, the first visible column by VisibleIndex.
        /// DevExpress's TreeList draws a cell for every visible column.
        /// </summary>
        internal string NodeText(TreeListNode node)
        {
            var column = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault() ?? Columns.FirstOrDefault();
            if (column == null) return node.Row?.ToString() ?? string.Empty;
            var value = node.GetValue(column);
            return column.ColumnEdit?.GetDisplayText(value) ?? Convert.ToString(value);
        }
        internal int StateImageIndexOf(TreeListNode node)
        {
            if (GetStateImage == null) return node.StateImageIndex;
            var args = new GetStateImageEventArgs(node) { NodeImageIndex = node.StateImageIndex };
            GetStateImage(this, args);
            return args.NodeImageIndex;
        }
        internal void ApplyNodeStyle(TreeListNode node, TreeNode viewNode)
        {
            if (NodeCellStyle == null) return;
            var appearance = new AppearanceObject();
            NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(node, Columns.FirstOrDefault(), appearance));
            if (appearance.Options.UseForeColor) viewNode.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseBackColor) viewNode.BackColor = appearance.BackColor;
            if (appearance.Options.UseFont) viewNode.NodeFont = appearance.Font;
        }
        internal void UpdateImages()
        {
            var images = StateImageList ?? SelectImageList;
            if (images == null) return;
            var list = new ImageList { ImageSize = ImageCollection.GetImageListSize(images).IsEmpty ? new Size(16, 16) : ImageCollection.GetImageListSize(images), ColorDepth = ColorDepth.Depth32Bit };
            for (int i = 0; ; i++) { var image = ImageCollection.GetImageListImage(images, i); if (image == null) break; list.Images.Add(image); }
            view.ImageList = list;
        }
        internal object RaiseUnboundData(TreeListColumn column, TreeListNode node, object value, bool get)
        {
            if (CustomUnboundColumnData == null) return value;
            var args = new TreeListCustomColumnDataEventArgs(column, node, node.Row, get) { Value = value };
            CustomUnboundColumnData(this, args);
            return args.Value;
        }
        internal void RaiseCellValueChanged(TreeListNode node, TreeListColumn column, object value) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, column, value));
        void ShowMenu(Point location)
        {
            var node = GetNodeAt(location);
            var menu = node != null ? new DevExpress.XtraTreeList.Menu.TreeListNodeMenu(this) { Node = node } : new DevExpress.XtraTreeList.Menu.TreeListMenu(this);
            var args = new PopupMenuShowingEventArgs(menu, location) { HitInfo = CalcHitInfo(location) };
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow && menu.Items.Count > 0) menu.ShowPopup(this, location);
        }
        protected virtual void OnItemDrag(ItemDragEventArgs e) { }
        /// <summary>Drags the data from the tree; no mouse move reaches the tree's handlers until the drag ends.</summary>
        public new DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects)
        {
            dragging = true;
            try { return base.DoDragDrop(data, allowedEffects); }
            finally { dragging = false; }
        }
        /// <summary>
        /// Check boxes are switched on or off only once, when the control is created, so changing
        /// ShowCheckBoxes later has no effect here. DevExpress's TreeList applies the change at
        /// once.
        /// </summary>
        protected override void OnCreateControl() { base.OnCreateControl(); view.CheckBoxes = OptionsView.ShowCheckBoxes || OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    using DevExpress.XtraTreeList.Columns;

    /// <summary>A node: a data record (or unbound values) and its child nodes.</summary>
    public class TreeListNode
    {
        static int nextId;
        readonly Dictionary<object, object> values = new Dictionary<object, object>();
        bool expanded; CheckState checkState; int stateImageIndex = -1;
        internal TreeNode ViewNode;

        /// <summary>
        /// Id comes from one counter shared by every tree, so ids keep growing across trees and
        /// data reloads. In DevExpress's bound TreeList, a node's Id is the index of its record in
        /// the data source.
        /// </summary>
        internal TreeListNode(TreeList tree) { TreeList = tree; Id = nextId++; Nodes = new TreeListNodes(tree, this); }
        public TreeList TreeList { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        internal TreeListNodes ParentCollection { get; set; }
        public int Id { get; }
        public object Tag { get; set; }
        internal object Row { get; set; }
        public bool HasChildren => Nodes.Count > 0;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool Focused => TreeList.FocusedNode == this;
        public bool Selected { get => Focused; set { if (value) TreeList.FocusedNode = this; } }
        /// <summary>
        /// Visible is only stored here: a hidden node still shows in the TreeView. DevExpress's
        /// TreeList hides the node.
        /// </summary>
        public bool Visible { get; set; } = true;
        public int Index => ParentCollection?.IndexOf(this) ?? -1;
        public TreeListNode FirstNode => Nodes.FirstNode;
        public TreeListNode LastNode => Nodes.LastNode;
        public TreeListNode NextNode => ParentCollection != null && Index + 1 < ParentCollection.Count ? ParentCollection[Index + 1] : null;
        public TreeListNode PrevNode => Index > 0 ? ParentCollection[Index - 1] : null;
        public TreeListNode RootNode => ParentNode == null ? this : ParentNode.RootNode;
        public bool Expanded { get => expanded; set { expanded = value; if (ViewNode != null) { if (value) ViewNode.Expand(); else ViewNode.Collapse(); } } }
        public CheckState CheckState { get => checkState; set { if (checkState == value) return; checkState = value; if (ViewNode != null) ViewNode.Checked = value == CheckState.Checked; TreeList.RaiseNodeChanged(this, NodeChangeTypeEnum.CheckedState); } }
        public bool Checked { get => checkState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public int StateImageIndex { get => stateImageIndex; set { stateImageIndex = value; if (ViewNode != null) { TreeList.UpdateImages(); ViewNode.ImageIndex = ViewNode.SelectedImageIndex = TreeList.StateImageIndexOf(this); } } }
        /// <summary>
        /// ImageIndex reads and writes the same index as StateImageIndex here, and SelectImageIndex
        /// is never shown. In DevExpress's TreeList these are separate indexes into SelectImageList
        /// and StateImageList.
        /// </summary>
        public int ImageIndex { get => stateImageIndex; set => StateImageIndex = value; }
        public int SelectImageIndex { get; set; } = -1;
        internal void ExpandedSilently(bool value) => expanded = value;
        internal void CheckStateSilently(CheckState state) => checkState = state;

        /// <summary>A field's value: an unbound value set on the node, else the record's property.</summary>
        public object GetValue(object column)
        {
            var key = column is TreeListColumn c ? (object)c.FieldName : column;
            if (column is int index && index >= 0 && index < TreeList.Columns.Count) key = TreeList.Columns[index].FieldName;
            if (key is string name && values.TryGetValue(name, out var v)) return v;
            if (Row != null && key is string field)
            {
                var descriptor = TypeDescriptor.GetProperties(Row).Find(field, true);
                var value = descriptor?.GetValue(Row);
                if (column is TreeListColumn tc && descriptor == null) return TreeList.RaiseUnboundData(tc, this, null, true);
                return value;
            }
            return column is TreeListColumn col ? TreeList.RaiseUnboundData(col, this, null, true) : null;
        }
        /// <summary>
        /// The value is turned into text with Convert.ToString only, ignoring the column's
        /// ColumnEdit and Format. DevExpress's TreeList formats the text with them.
        /// </summary>
        public string GetDisplayText(object column) => Convert.ToString(GetValue(column));
        public void SetValue(object column, object value)
        {
            var name = column is TreeListColumn c ? c.FieldName : column is int i && i >= 0 && i < TreeList.Columns.Count ? TreeList.Columns[i].FieldName : Convert.ToString(column);
            var descriptor = Row == null ? null : TypeDescriptor.GetProperties(Row).Find(name, true);
            if (descriptor != null && !descriptor.IsReadOnly) descriptor.SetValue(Row, DevExpress.XtraGrid.Views.Base.ColumnView.ConvertTo(value, descriptor.PropertyType));
            else values[name] = value;
            if (ViewNode != null) ViewNode.Text = TreeList.NodeText(this);
            TreeList.RaiseCellValueChanged(this, column as TreeListColumn ?? TreeList.Columns.ColumnByFieldName(name), value);
        }
        internal void SetValueSilently(TreeListColumn column, object value) => values[column.FieldName] = value;
        public void ExpandAll() { Expanded = true; foreach (TreeListNode n in Nodes) n.ExpandAll(); }
        public void Remove() => ParentCollection?.Remove(this);
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeList tree; readonly TreeListNode owner;
        readonly List<TreeListNode> list = new List<TreeListNode>();
        internal TreeListNodes(TreeList tree, TreeListNode owner) { this.tree = tree; this.owner = owner; }
        public int Count => list.Count;
        public TreeListNode this[int index] => list[index];
        public TreeListNode FirstNode => list.FirstOrDefault();
        public TreeListNode LastNode => list.LastOrDefault();
        public TreeListNode ParentNode => owner;
        public TreeList TreeList => tree;
        public int IndexOf(TreeListNode node) => list.IndexOf(node);
        public TreeListNode Add(object nodeData) => tree.AppendNode(nodeData, owner);
        internal void Add(TreeListNode node)
        {
            node.ParentNode = owner; node.ParentCollection = this;
            list.Add(node);
            var viewNodes = owner == null ? tree.View.Nodes : owner.ViewNode?.Nodes;
            if (viewNodes != null) Show(node, viewNodes);
        }
        void Show(TreeListNode node, TreeNodeCollection target)
        {
            tree.UpdateImages();
            var image = tree.StateImageIndexOf(node);
            node.ViewNode = new TreeNode(tree.NodeText(node)) { Tag = node, ImageIndex = image, SelectedImageIndex = image, Checked = node.Checked };
            tree.ApplyNodeStyle(node, node.ViewNode);
            target.Add(node.ViewNode);
            foreach (var child in node.Nodes) Show(child, node.ViewNode.Nodes);
            if (node.Expanded) node.ViewNode.Expand();
        }
        public void Remove(TreeListNode node)
        {
            if (!list.Remove(node)) return;
            tree.removing = true;
            try { node.ViewNode?.Remove(); } finally { tree.removing = false; }
            if (tree.FocusedNode == node) tree.FocusedNode = null;
        }
        public void Clear() { foreach (var n in list.ToList()) Remove(n); }
        public void RemoveAt(int index) => Remove(list[index]);
        public IEnumerator<TreeListNode> GetEnumerator() => list.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    public abstract class TreeListOperation { public abstract void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode node); }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn { public bool AllowEdit { get; set; } = true; public bool AllowMove { get; set; } = true; public bool ShowInCustomizationForm { get; set; } = true; public bool ShowInExpressionEditor { get; set; } = true; public bool AllowSort { get; set; } = true; public bool ReadOnly { get; set; } public bool AllowFocus { get; set; } = true; public bool FixedWidth { get; set; } public bool AllowMoveToCustomizationForm { get; set; } = true; }
    public class TreeListOptionsColumnFilter { public bool AllowAutoFilter { get; set; } = true; public bool AllowFilter { get; set; } = true; }
    public class TreeListColumn
    {
        public string Name { get; set; }
        public string FieldName { get; set; } = string.Empty;
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public DevExpress.XtraTreeList.Data.UnboundColumnType UnboundType { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public object Tag { get; set; }
        public int AbsoluteIndex { get; internal set; }
    }
    public class TreeListColumnCollection : CollectionBase, IEnumerable<TreeListColumn>
    {
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[int index] => (TreeListColumn)List[index];
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public int Add(TreeListColumn column) { column.AbsoluteIndex = Count; return List.Add(column); }
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; c.VisibleIndex = Count - 1; return c; }
        public TreeListColumn ColumnByFieldName(string fieldName) => InnerList.Cast<TreeListColumn>().FirstOrDefault(c => c.FieldName == fieldName);
        public TreeListColumn ColumnByName(string name) => InnerList.Cast<TreeListColumn>().FirstOrDefault(c => c.Name == name);
        public new IEnumerator<TreeListColumn> GetEnumerator() => InnerList.Cast<TreeListColumn>().GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Menu
{
    public class TreeListMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
        public TreeListMenu(TreeList tree) { TreeList = tree; }
        public TreeList TreeList { get; }
    }
    public class TreeListNodeMenu : TreeListMenu
    {
        public TreeListNodeMenu(TreeList tree) : base(tree) { }
        public DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; internal set; }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class TreeListViewInfo { public TreeListViewInfo(TreeList tree) { PaintAppearance = tree.Appearance; } public TreeListAppearanceCollection PaintAppearance { get; } }
    /// <summary>Names a cell of a tree list as the object a tool tip is shown for.</summary>
    public class TreeListCellToolTipInfo
    {
        public TreeListCellToolTipInfo(DevExpress.XtraTreeList.Nodes.TreeListNode node, DevExpress.XtraTreeList.Columns.TreeListColumn column, object cell) { Node = node; Column = column; Cell = cell; }
        public DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; }
        public DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; }
        public object Cell { get; }
        public override bool Equals(object obj) => obj is TreeListCellToolTipInfo o && o.Node == Node && o.Column == Column && Equals(o.Cell, Cell);
        public override int GetHashCode() => (Node?.GetHashCode() ?? 0) ^ (Column?.GetHashCode() ?? 0);
    }
}
namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    /// <summary>The format conditions of a tree list (the grid's condition type, its column being a tree list column).</summary>
    public class StyleFormatConditionCollection : List<DevExpress.XtraGrid.StyleFormatCondition> { }
}
