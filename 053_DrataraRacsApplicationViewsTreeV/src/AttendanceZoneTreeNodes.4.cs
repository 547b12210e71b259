/*
 * Builds the five node views of the attendance-zone tree, all bound to the same tree view. It
 * collects them, in construction order, into the array that the base node collection reads through
 * Nodes. Each node is also exposed as a typed property, so callers can reach a given kind directly
 * while the base walks the whole array.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Application.Views.TreeView.Core;

    /// <summary>
    /// Содержит дерево локальных зон.
    /// </summary>
    public class AttendanceZoneTreeNodes : TreeNodes
    {
        #region Construction

        /// <summary>
        /// Each node receives the same tree view, so all five belong to one tree.
        /// </summary>
        public AttendanceZoneTreeNodes(IAttendanceZoneTreeView treeView)
        {
            RootAttendanceZonesTreeNode = new RootAttendanceZonesTreeNodeView(treeView);
            AttendanceZoneTreeNode = new AttendanceZoneTreeNodeView(treeView);
            AttendanceZoneAccessPointTreeNode = new AttendanceZoneAccessPointTreeNodeAssignView(treeView);
            AttendanceZoneExitPointsTreeNode = new AttendanceZoneExitPointsTreeNodeView(treeView);
            AttendanceZoneEntryPointsTreeNode = new AttendanceZoneEntryPointsTreeNodeView(treeView);
            // The array holds the same instances as the properties, not copies, and its order
            // follows the construction order.
            _nodes = new IBaseTreeNodeView[] { RootAttendanceZonesTreeNode, AttendanceZoneTreeNode
                , AttendanceZoneAccessPointTreeNode, AttendanceZoneExitPointsTreeNode, AttendanceZoneEntryPointsTreeNode };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Возвращает все узлы.
        /// </summary>
        protected override IBaseTreeNodeView[] Nodes { get { return _nodes; } }

        /// <summary>
        /// Root of the tree; first element of the node array.
        /// </summary>
        public IRootAttendanceZonesTreeNodeView RootAttendanceZonesTreeNode { get; private set; }

        public IAttendanceZoneTreeNodeView AttendanceZoneTreeNode { get; private set; }

        /// <summary>
        /// The only assign view among the five nodes here.
        /// </summary>
        public IAttendanceZoneAccessPointTreeNodeAssignView AttendanceZoneAccessPointTreeNode { get; private set; }

        public IAttendanceZoneExitPointsTreeNodeView AttendanceZoneExitPointsTreeNode { get; private set; }

        /// <summary>
        /// Last element of the node array.
        /// </summary>
        public IAttendanceZoneEntryPointsTreeNodeView AttendanceZoneEntryPointsTreeNode { get; private set; }

        #endregion
    }
}
