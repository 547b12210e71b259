/*
 * Builds the node views of the attendance zone tree and publishes them as one array. Every view
 * receives the same tree view instance, and the array order places the root node first, followed
 * by the zone node and its access, exit and entry point nodes.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AttendanceZoneTreeNodes : TreeNodes
    {
        /// <summary>
        /// Each node property is assigned once here, and the same objects are then collected into
        /// _nodes, so a property and its array entry refer to one instance.
        /// </summary>
        public AttendanceZoneTreeNodes( IAttendanceZoneTreeView treeView )
        {
            RootAttendanceZonesTreeNode = new RootAttendanceZonesTreeNodeView( treeView );
            AttendanceZoneTreeNode = new AttendanceZoneTreeNodeView( treeView );
            AttendanceZoneAccessPointTreeNode = new AttendanceZoneAccessPointTreeNodeAssignView( treeView );
            AttendanceZoneExitPointsTreeNode = new AttendanceZoneExitPointsTreeNodeView( treeView );
            AttendanceZoneEntryPointsTreeNode = new AttendanceZoneEntryPointsTreeNodeView( treeView );
            // A node constructed above but left out of this array is not returned by Nodes.
            _nodes = new IBaseTreeNodeView[ ]
                     {
                         RootAttendanceZonesTreeNode, AttendanceZoneTreeNode, AttendanceZoneAccessPointTreeNode,
                         AttendanceZoneExitPointsTreeNode, AttendanceZoneEntryPointsTreeNode
                     };
        }

        /// <summary>
        /// Returns the same array instance on every call, so callers see and can change its
        /// elements.
        /// </summary>
        protected override IBaseTreeNodeView[ ] Nodes
        {
            get { return _nodes; }
        }
    }
}
