/*
 * Builds the attendance zone tree from five nodes: a root, the zone node, an access point assign
 * node, and exit and entry point nodes. All five are bound to the same tree view.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public partial class AttendanceZoneTreeNodes : TreeNodes
    {
        public AttendanceZoneTreeNodes(IAttendanceZoneTreeView treeView)
        {
            // The properties are filled before _nodes is built, because the array initializer
            // copies their current values and would otherwise hold nulls.
            RootAttendanceZonesTreeNode = new RootAttendanceZonesTreeNodeView(treeView);
            AttendanceZoneTreeNode = new AttendanceZoneTreeNodeView(treeView);
            AttendanceZoneAccessPointTreeNode = new AttendanceZoneAccessPointTreeNodeAssignView(treeView);
            AttendanceZoneExitPointsTreeNode = new AttendanceZoneExitPointsTreeNodeView(treeView);
            AttendanceZoneEntryPointsTreeNode = new AttendanceZoneEntryPointsTreeNodeView(treeView);

            _nodes = new IBaseTreeNodeView[]
            {
                RootAttendanceZonesTreeNode
                , AttendanceZoneTreeNode
                , AttendanceZoneAccessPointTreeNode
                , AttendanceZoneExitPointsTreeNode
                , AttendanceZoneEntryPointsTreeNode
            };
        }

        /// <summary>
        /// Returns the array itself, so the five nodes come out in the order listed above.
        /// </summary>
        protected override IBaseTreeNodeView[] Nodes
        {
            get { return _nodes; }
        }
    }
}
