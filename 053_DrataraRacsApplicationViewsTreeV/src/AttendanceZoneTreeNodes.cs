/*
 * Builds the five node views that make up the attendance zone tree, all bound to the one tree view
 * passed in. It keeps them as typed properties and also, in the same order, in an array that the
 * overridden Nodes property hands to the TreeNodes base class. The access point node is an assign
 * view, while the root, zone, exit points and entry points nodes are plain node views.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AttendanceZoneTreeNodes : TreeNodes {
        private readonly IBaseTreeNodeView[] _nodes;

        public AttendanceZoneTreeNodes(IAttendanceZoneTreeView treeView) {
            RootAttendanceZonesTreeNode = new RootAttendanceZonesTreeNodeView(treeView);
            AttendanceZoneTreeNode = new AttendanceZoneTreeNodeView(treeView);
            AttendanceZoneAccessPointTreeNode = new AttendanceZoneAccessPointTreeNodeAssignView(treeView);
            AttendanceZoneExitPointsTreeNode = new AttendanceZoneExitPointsTreeNodeView(treeView);
            AttendanceZoneEntryPointsTreeNode = new AttendanceZoneEntryPointsTreeNodeView(treeView);

            // This line must come after all five properties are set. The array copies the
            // references current at this moment, so placing it earlier would store null entries.
            _nodes = new IBaseTreeNodeView[] { RootAttendanceZonesTreeNode, AttendanceZoneTreeNode, AttendanceZoneAccessPointTreeNode, AttendanceZoneExitPointsTreeNode, AttendanceZoneEntryPointsTreeNode };
        }

        protected override IBaseTreeNodeView[] Nodes {
            get {
                return _nodes;
            }
        }

        public IRootAttendanceZonesTreeNodeView RootAttendanceZonesTreeNode {
            get;
            private set;
        }

        public IAttendanceZoneTreeNodeView AttendanceZoneTreeNode {
            get;
            private set;
        }

        public IAttendanceZoneAccessPointTreeNodeAssignView AttendanceZoneAccessPointTreeNode {
            get;
            private set;
        }

        public IAttendanceZoneExitPointsTreeNodeView AttendanceZoneExitPointsTreeNode {
            get;
            private set;
        }

        public IAttendanceZoneEntryPointsTreeNodeView AttendanceZoneEntryPointsTreeNode {
            get;
            private set;
        }
    }
}
